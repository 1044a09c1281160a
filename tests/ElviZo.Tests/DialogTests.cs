/*
 * Runs the loyalty dialogs end to end on the UI thread. Each test builds a dialog with the
 * properties its calling screen sets, then scripts a User whose steps type, click and answer
 * message boxes. Play runs the script, and the test checks what the dialog showed against the
 * balance enquiry, the MyBonus and point-of-sale databases, or the printer folder. A User plays
 * its steps in list order from a 50 ms timer, each step waiting for its own condition. The test
 * fails if a step throws, if the 60-second limit closes the forms first, or if any step was left
 * unplayed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static ElviZo.LoadTransactionsService.transactionTypes;
using static ElviZo.Tests.Screens;

namespace ElviZo.Tests
{
    /// <summary>
    /// A user's part in a dialog whose jobs run on background workers: steps played in turn on the UI
    /// thread while the dialog is shown. Unlike Screens.Answering, a step may wait for the workers or
    /// a result; its action is posted, so that it may open a modal box that a later step answers.
    /// </summary>
    class User
    {
        /// <summary>
        /// Private instance members: the fields a form keeps its workers in, and the field Mono's
        /// message box keeps its text in.
        /// </summary>
        const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        /// <summary>
        /// Steps are played strictly in list order: a step's ready check is tried only after every
        /// step before it has been posted.
        /// </summary>
        readonly List<(Func<bool> ready, Action act)> steps = new List<(Func<bool>, Action)>();
        /// <summary>
        /// Texts of the boxes answered, in answer order, so Messages[1] is the second box answered.
        /// </summary>
        public readonly List<string> Messages = new List<string>();

        public User When(Func<bool> ready, Action act) { steps.Add((ready, act)); return this; }

        /// <summary>Waits until the form's background workers are done, then acts.</summary>
        public User Then(Form form, Action act) => When(() => Idle(form), act);

        /// <summary>Answers the next message box, keeping its text (Mono's box holds it in msgbox_text).</summary>
        public User Answer(DialogResult answer) => When(() => Box() != null, () =>
        {
            Form box = Box();
            // The message is read from the private field msgbox_text when the box's type has one;
            // otherwise the box's title is kept.
            Messages.Add(box.GetType().GetField("msgbox_text", Hidden)?.GetValue(box) as string ?? box.Text);
            Screens.Answer(answer)(box);
        });

        /// <summary>Shows the dialog as its screen does and plays the steps; the last one closes it.</summary>
        public void Play(Form dialog, bool modal)
        {
            OnWindowThread();
            // Captured here so each posted action runs on this thread's message loop, after the
            // tick that chose it has returned.
            var context = SynchronizationContext.Current;
            int next = 0;
            Exception error = null;
            // One deadline for the whole play, not one per step: once it passes, a tick with no
            // ready step closes everything and the count check below fails.
            DateTime end = DateTime.Now.AddSeconds(60);
            // Disposes every open form, newest first, so a message box goes before the dialog that
            // opened it; disposing ends ShowDialog or the Show loop below.
            Action closeAll = () => Application.OpenForms.Cast<Form>().Reverse().ToList().ForEach(f => f.Dispose());
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // At most one step advances per 50 ms tick, and next is raised before the post, so
                // the same step cannot be chosen twice while its action waits.
                if (next < steps.Count && steps[next].ready())
                {
                    Action act = steps[next++].act;
                    // Only the first failure is kept, and a failing step closes all forms, so Play
                    // returns at once instead of waiting for the deadline.
                    context.Post(_ => { try { act(); } catch (Exception x) { error = error ?? x; closeAll(); } }, null);
                }
                else if (DateTime.Now > end)
                    closeAll();
            };
            timer.Start();
            // A modeless dialog gets its own loop here: events are pumped every 10 ms until the
            // dialog is disposed or hidden.
            if (modal)
                dialog.ShowDialog();
            else
                for (dialog.Show(); !dialog.IsDisposed && dialog.Visible; Thread.Sleep(10))
                    Application.DoEvents();
            // Disposed before the checks, so no tick runs on after Play returns.
            timer.Dispose();
            if (error != null)
                throw new Exception("A step failed", error);
            // Fails when the deadline or an error closed the dialog before every step had run.
            Assert.Equal(steps.Count, next);
        }

        /// <summary>
        /// Finds the message box by the name of its form type, MessageBoxForm; the first match is
        /// taken if several are open.
        /// </summary>
        public static Form Box() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");

        /// <summary>
        /// Only fields declared on the form's own class are seen. A form with no BackgroundWorker
        /// field counts as idle at once.
        /// </summary>
        public static bool Idle(Form form) => form.GetType().GetFields(Hidden).Select(f => f.GetValue(form)).OfType<BackgroundWorker>().All(w => !w.IsBusy);
    }

    /// <summary>
    /// The dialogs, opened as the transactions and reports screens open them; a card or receipt is
    /// then typed where the job starts from one. No screen opens the late redemption without a
    /// receipt and card, the only way to its card scan: that test opens it as it is.
    /// </summary>
    public class DialogTests
    {
        static string Text(Control form, string name) => Field<Control>(form, name).Text;

        static void Click(Control form, string name) => Field<Button>(form, name).PerformClick();

        /// <summary>Clicks a group's header button (the stand-in's, found by its caption).</summary>
        static void Header(Control form, string group, string caption) =>
            Field<Control>(form, group).Controls.OfType<FlowLayoutPanel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == caption).PerformClick();

        static DataGridView Grid(Control form, string name) => Screens.Grid(Field<Control>(form, name));

        /// <summary>
        /// Each cell value goes through Convert.ToString, so a null cell gives an empty string.
        /// </summary>
        static string[] Cells(DataGridView grid, string column) => grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();

        static void Type(Control form, string name, string text, bool enter = false)
        {
            Control box = Field<Control>(form, name);
            box.Text = text;
            // OnKeyDown is protected, so it is called by reflection; it raises the box's KeyDown
            // handlers with Enter, though no KeyPress or KeyUp follows.
            if (enter)
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }

        /// <summary>
        /// The enquiry's second out value is dropped; each profile returned is one community of the
        /// card.
        /// </summary>
        static IEnumerable<clsClientRegistration.MemberProfile> Balances(string card) => clsClientRegistration.BalanceEnquiryNew(card, out _);

        /// <summary>
        /// Adds the available units of the card's profiles in one community, giving 0 when the card
        /// has none there.
        /// </summary>
        static int Units(string card, string community) => Balances(card).Where(p => p.communityId == community).Sum(p => p.availUnits);

        /// <summary>
        /// Matches a form by its window title, giving null while no such form is open.
        /// </summary>
        static Form Open(string text) => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == text);

        [Fact]
        public void Balance_check_of_a_typed_card_refuses_an_unknown_one_and_clears_a_scheme_the_next_card_lacks()
        {
            // The first step waits until no worker of the form is busy, so any lookup started for
            // this card is finished before the unknown card is typed.
            var form = new frmMBBalanceCheck { AutoCheck = true, LoyaltyCardNumber = "100000001" };
            string[] shown = null;
            // 999999999 must raise one error box, which gets OK. For 1000-0000-2, the shown
            // membership number is asserted below as 100000002, without the dashes.
            var user = new User()
                .Then(form, () => Type(form, "txtCardNumber", "999999999", enter: true))
                .Answer(DialogResult.OK)
                .Then(form, () => Type(form, "txtCardNumber", "1000-0000-2", enter: true))
                .Then(form, () =>
                {
                    shown = new[] { "txtWMMembershipNumber", "txtWMAvailableUnits", "txtAGAvailableUnits", "txtTotalAvailableUnits", "txtMBMembershipNumber" }.Select(n => Text(form, n)).ToArray();
                    Click(form, "btnCloseInvForm");
                });
            user.Play(form, modal: true);

            // Exactly one box was answered in the whole play, so the dashed card raised none.
            Assert.StartsWith("Error Occured - 101", user.Messages.Single());
            int wman = Units("100000002", "WMAN"), agri = Units("100000002", "AGRI");
            // The last field must be empty: the second card has nothing for it, and the first
            // card's value must not stay.
            Assert.Equal(new[] { "100000002", wman.ToString(), agri.ToString(), (wman + agri).ToString(), "" }, shown);
        }

        [Fact]
        public void Balance_check_from_a_transaction_prints_the_balance_slip()
        {
            // The receipt printer is a folder under PrinterSpool. The files there before printing
            // are noted so that the new slip can be told apart.
            string printer = Path.Combine(System.Configuration.ConfigurationManager.AppSettings["PrinterSpool"], melvinix.UserInfo.GetUserRecieptPrinter(melvinix.PubClass.PUserName));
            Directory.CreateDirectory(printer);
            var before = Directory.GetFiles(printer);
            var form = new frmMBBalanceCheck { AutoCheck = true, LoyaltyCardNumber = "100000001" };
            string total = null;
            new User()
                .Then(form, () => { total = Text(form, "txtTotalAvailableUnits"); Click(form, "btnPrint"); })
                .When(() => Directory.GetFiles(printer).Length > before.Length, () => Click(form, "btnCloseInvForm"))
                .Play(form, modal: true);

            Assert.Equal(Balances("100000001").Sum(p => p.availUnits).ToString(), total);
            // Of the new files, exactly one must hold this card's number; its last line naming the
            // card is the balance row.
            string[] slip = Directory.GetFiles(printer).Except(before).Select(File.ReadAllLines).Single(page => page.Contains("CardNumber: 100000001"));
            // The balance data row: the card's MYBO account and the enquiry's status.
            Assert.Matches(@"\bMYBO\b.*\bOK\b", slip.Last(l => l.Contains("100000001")));
        }

        [Fact]
        public void Deduct_points_takes_off_the_points_shown_and_records_the_amount_entered()
        {
            // A number from the clock's ticks, 0 to 99999 after INV, so that this run's rows can
            // be found again.
            string invoice = "INV" + DateTime.Now.Ticks % 100000;
            // An accrual of 20000 cents, so at most 200.00 rands of this sale can be taken back.
            var accrual = Ledger.Row("Accrual", 20000, DateTime.Now, card: "100000002");
            accrual.InvoiceNumber = invoice;
            using (var db = new MyBonusDataContext())
            {
                db.MBTransactions.InsertOnSubmit(accrual);
                db.SubmitChanges();
            }
            // The row is read back through the transactions screen's own query, so the dialog gets
            // it in the form that screen would hand over.
            var row = clsLoadTransaction.GetTransactions(Accrual, clsLoadTransaction.FOptions.Completed, false, DateTime.Today, DateTime.Today).Single(x => x.ID == accrual.ID);
            int before = Units("100000002", "WMAN");
            decimal total = Balances("100000002").Sum(p => p.availRands);

            var form = new frmRefundPoints { transaction = row };
            var spin = Field<NumericUpDown>(form, "seDeductAmount");
            decimal proposed = 0;
            string preview = null;
            // The proposed amount is read before it is changed to 20.00. Then the confirm box gets
            // Yes and the result box gets OK.
            var user = new User()
                .Then(form, () => { proposed = spin.Value; spin.Value = 20.00m; preview = Text(form, "txtLoyaltyPoint"); Click(form, "btnDeductAmount"); })
                .Answer(DialogResult.Yes)
                .Answer(DialogResult.OK)
                .When(() => true, () => Click(form, "btnClose"));
            user.Play(form, modal: false);

            // The proposal is the sale's 200.00 rands, or the card's whole balance when that is
            // lower.
            Assert.Equal(Math.Min(200m, total), proposed);
            // 20.00 rands shows as 333 points.
            Assert.Equal("333", preview);
            Assert.Equal("Transaction Succesful!", user.Messages.Last());
            // The provider's balance falls by the points that the dialog showed.
            Assert.Equal(before - int.Parse(preview), Units("100000002", "WMAN"));
            using (var db = new MyBonusDataContext())
            {
                var refund = db.MBTransactions.Single(x => x.InvoiceNumber == invoice && x.TransactionType == "Refund");
                // 20.00 rands is recorded as 2000.0, in cents, with the provider's OK.
                Assert.Equal(("OK", 2000.0), (refund.Response0, refund.Amount));
                // The detail line carries the sale value that earns those points: (2000 / 3) × 100 cents.
                Assert.Equal(66667, db.MBTransactionDetails.Single(x => x.InvoiceNumber == invoice && x.ProductCode == "REFUND DUPLICATE").Amount);
            }
        }

        [Fact]
        public void Deduct_points_from_a_customer_shows_the_amount_in_rands()
        {
            // The point-of-sale hands over the customer's ledger row, its Amount in cents.
            var form = new frmRefundPoints { IsFromCustomer = true, transaction = Ledger.Row("Accrual", 500, DateTime.Now) };
            decimal proposed = 0;
            new User()
                .Then(form, () => { proposed = Field<NumericUpDown>(form, "seDeductAmount").Value; Click(form, "btnClose"); })
                .Play(form, modal: true);

            // 500 cents shows as 5.00 rands.
            Assert.Equal(5.00m, proposed);
        }

        [Fact]
        public void Statement_from_a_transaction_lists_by_date_with_the_balance_and_previews()
        {
            // The expected label is Refund, then the invoice's digits, then a 3.
            string invoice = "INV" + DateTime.Now.Ticks % 100000, label = "Refund " + invoice.Substring(3) + "3";
            // A 2.00 rands refund is made on this card first, so the statement gets a new last
            // row.
            Assert.Equal("OK", clsLoadTransaction.CreateRefundDuplicateTransaction(invoice, "C002", "100000002", 2.00, clsLoadTransaction.Community.WMAN)[0]);
            var form = new frmMemberStatement { LoyaltyCardNumber = "100000002", CustomerName = "" };
            string[] dates = null, labels = null, points = null, balance = null;
            string page = null;
            new User()
                .When(() => true, () =>
                {
                    Click(form, "btnGetStatement");
                    DataGridView grid = Grid(form, "gridControl1");
                    (dates, labels, points) = (Cells(grid, "coltransactionDate"), Cells(grid, "collabel"), Cells(grid, "coltransactionPoints"));
                    balance = new[] { Text(form, "txtPointsBalance"), Text(form, "txtRandsBalance") };
                    Click(form, "btnPrint");
                })
                .When(() => Open("Preview - rptMemStatement") != null, () =>
                {
                    page = Open("Preview - rptMemStatement").Controls[0].Text;
                    Open("Preview - rptMemStatement").Close();
                    Click(form, "btnCloseInvForm");
                })
                .Play(form, modal: true);

            var wman = Balances("100000002").Single(p => p.communityId == "WMAN");
            // The dates must already be in ascending order.
            Assert.Equal(dates.OrderBy(DateTime.Parse), dates);
            Assert.Equal(label, labels.Last());
            Assert.Equal(new[] { wman.availUnits.ToString("N0"), wman.availRands.ToString("N2") }, balance);
            Assert.Contains("BalP: " + wman.availUnits, page);
            // AccP is the sum of the grid's positive points and RedP the sum of its negative ones,
            // so RedP prints as a negative number or 0.
            Assert.Contains("AccP: " + points.Select(int.Parse).Where(p => p > 0).Sum(), page);
            Assert.Contains("RedP: " + points.Select(int.Parse).Where(p => p < 0).Sum(), page);
            Assert.Contains("MembershipNumber: 100000002", page);
            // Opening balance must come before this refund's label on the page.
            Assert.True(page.IndexOf("Opening balance") < page.IndexOf(label));
        }

        [Fact]
        public void Member_profile_from_a_transaction_shows_lookups_products_profile_and_opens_the_statement()
        {
            // The card is given with spaces, yet the statement it opens must get 100000001.
            var form = new frmMemberProfile { RegFrom = clsClientRegistration.RegistrationFrom.Transactions, LoyaltyCardNumber = "1000 0000 1" };
            string[] products = null, provinces = null;
            string given = null;
            int[] phones = new int[2];
            frmMemberStatement statement = null;
            new User()
                .Then(form, () =>
                {
                    products = Field<ComboBox>(form, "cmbMemberType").Items.Cast<string>().ToArray();
                    given = Text(form, "textEdit17");
                    // The telephone rows bound for the first card, compared below with those for
                    // the next card.
                    phones[0] = Field<BindingSource>(form, "bsTelephone").Count;
                    var province = (DataGridViewComboBoxColumn)Grid(form, "gridControl1").Columns["colprovince"];
                    provinces = ((BindingSource)province.DataSource).Cast<clsClientRegistration.ProvinceList>().Select(p => p.ProvCode).ToArray();
                    Click(form, "btnGetStatement");
                })
                .When(() => (statement = Application.OpenForms.OfType<frmMemberStatement>().SingleOrDefault()) != null, () =>
                {
                    Click(statement, "btnCloseInvForm");
                    // Switches to a second card once the statement is closed; the next step waits
                    // for the form's workers again.
                    Type(form, "txtCardNumber", "100000003", enter: true);
                })
                .Then(form, () =>
                {
                    phones[1] = Field<BindingSource>(form, "bsTelephone").Count;
                    Click(form, "btnCloseInvForm");
                })
                .Play(form, modal: true);

            Assert.Equal(new[] { "WMAN", "MYBO", "AGRI" }, products);
            Assert.Equal("Johan", given);
            // The next card's profile holds no numbers: none show, not the last member's.
            Assert.True(phones[0] > 0);
            Assert.Equal(0, phones[1]);
            // The provinces are sorted before comparing, so their order in the lookup does not
            // matter.
            Assert.Equal(new[] { "FS", "GP", "WC" }, provinces.OrderBy(p => p));
            Assert.Equal("100000001", statement.LoyaltyCardNumber);
        }

        [Fact]
        public void Member_profile_update_sends_birth_date_from_ID_and_added_address_and_phone()
        {
            // The dialog is opened on one card and switched to 100000001, and the profile is read
            // back under 100000001.
            var form = new frmMemberProfile { RegFrom = clsClientRegistration.RegistrationFrom.Transactions, LoyaltyCardNumber = "100000003" };
            object shownProvince = null;
            var user = new User()
                .Then(form, () => Type(form, "txtCardNumber", "100000001", enter: true))
                .Then(form, () =>
                {
                    // The birth date checked below, 1985-01-01, is expected to come from this
                    // button and the ID.
                    Click(form, "btnFromID");
                    Header(form, "grpAddress", "Add Address");
                    Header(form, "gpTel", "Add Number");
                    DataGridView address = Grid(form, "gridControl1"), phone = Grid(form, "gridControl2");
                    // The rows just added are the last ones in each grid.
                    int row = address.Rows.Count - 1;
                    address.CurrentCell = address["colline1", row];
                    address["colline1", row].Value = "1 Jan Smuts Ave";
                    // Each lookup is picked in its editor, as a user picks it: the province narrows the towns, the town the suburbs.
                    foreach (var (column, value) in new[] { ("colprovince", "GP"), ("colcity", "JHB01"), ("colsuburb", "JHB0102") })
                    {
                        address.CurrentCell = address[column, row];
                        address.BeginEdit(false);
                        ((ComboBox)address.EditingControl).SelectedValue = value;
                    }
                    // Ends the edit of the last lookup so that its value is committed before it is
                    // read.
                    address.EndEdit();
                    // FormattedValue gives the province's display text, asserted as Gauteng, while
                    // the cell holds GP.
                    shownProvince = address["colprovince", row].FormattedValue;
                    phone["coltelephoneType", phone.Rows.Count - 1].Value = "CELL";
                    phone["coltelephoneNumber", phone.Rows.Count - 1].Value = "0843330003";
                    Click(form, "btnSubmit");
                })
                .Answer(DialogResult.OK)
                .When(() => true, () => Click(form, "btnCloseInvForm"));
            user.Play(form, modal: true);

            Assert.Equal("Member Profile Update Successful", user.Messages.Single());
            var request = new MemberProfileService.MemberProfileRetrieve { memberCommObject = new MemberProfileService.MemberCommObject { membershipNumber = "100000001" } };
            // The profile is read back from the member service, so the checks see what was sent.
            Assert.Equal("OK", clsClientRegistration.MemberProfileRetrieve(request, out var reply)[0]);
            var profile = reply.memberProfileResponse;
            Assert.Equal("1985-01-01T00:00:00Z", profile.birthDate);
            var added = profile.personAddress.Last();
            // The postal code 2196 is never typed; it is expected to come with the chosen suburb.
            Assert.Equal(("1 Jan Smuts Ave", "GP", "JHB01", "JHB0102", "2196"), (added.line1, added.province, added.city, added.suburb, added.postalCode));
            Assert.Equal("Gauteng", shownProvince);
            Assert.Equal("0843330003", profile.personTelephone.Last().telephoneNumber);
        }

        [Fact]
        public void Member_profile_from_a_customer_fills_a_ghost_profile_from_the_shop_record_and_sends_it()
        {
            using (var db = new MelvinixDataLib.MelvinixDataContext())
            {
                // Removes the customer from an earlier run before inserting it again; {0} is
                // passed as a parameter.
                db.ExecuteCommand("DELETE FROM Customer WHERE CustomerNumber = {0}", "TGH001");
                // PINQuestion holds 100000005, the card number under which the sent profile is
                // read back below.
                db.Customers.InsertOnSubmit(new MelvinixDataLib.Customer
                {
                    CustomerNumber = "TGH001", CustomerName = "Mokoena", CustomertFirstName = "Lerato", IdCoNo = "9207150123083", EmailAddress = "lerato@example.com",
                    PINQuestion = "100000005", SignPIN = "Wildman", IsActive = true,
                });
                db.SubmitChanges();
            }
            var form = new frmMemberProfile { RegFrom = clsClientRegistration.RegistrationFrom.Customer, CustomerNumber = "TGH001" };
            string[] shown = null;
            var user = new User()
                .Then(form, () =>
                {
                    // Read before submitting: given name, surname, ID, birth date and e-mail.
                    shown = new[] { "textEdit17", "textEdit27", "txtIDNUmber", "txtDOB", "txtEMailAddress" }.Select(n => Text(form, n)).ToArray();
                    Click(form, "btnSubmit");
                })
                .Answer(DialogResult.OK)
                .When(() => true, () => Click(form, "btnCloseInvForm"));
            user.Play(form, modal: true);

            // The birth date 1992-07-15 matches the ID's leading digits 920715.
            var shop = new[] { "Lerato", "Mokoena", "9207150123083", "1992-07-15T00:00:00Z", "lerato@example.com" };
            Assert.Equal(shop, shown);
            Assert.Equal("Member Profile Update Successful", user.Messages.Single());
            var request = new MemberProfileService.MemberProfileRetrieve { memberCommObject = new MemberProfileService.MemberCommObject { membershipNumber = "100000005" } };
            clsClientRegistration.MemberProfileRetrieve(request, out var reply);
            var sent = reply.memberProfileResponse;
            Assert.Equal(shop, new[] { sent.givenNames, sent.surname, sent.nationalIdNum, sent.birthDate, sent.emailAddress });
        }

        /// <summary>A receipt's payment of cash (and 1.00 by card), due: the card's MYBO rands and 3.00 more.</summary>
        static string Payment(string card, out double due)
        {
            // Ticks modulo 900000, plus 100000, gives a six-digit number from 100000 to 999999.
            string number = (DateTime.Now.Ticks % 900000 + 100000).ToString();
            // For example, 12.50 MYBO rands gives 15.50 due, and a card without MYBO gives 3.00.
            due = (double)Balances(card).Where(p => p.communityId == "MYBO").Sum(p => p.availRands) + 3.00;
            using (var db = new MelvinixDataLib.MelvinixDataContext())
            {
                // The amount paid is due plus 1: cash covers the amount due and the card covers
                // the extra 1.00.
                db.Payments.InsertOnSubmit(new MelvinixDataLib.Payment
                {
                    Receipt_Number = "RC" + number, InvoiceNumber = "INV" + number, PaymentDate = DateTime.Now, CustomerNumber = "C001", CustomerName = "Loyalty member",
                    AmountDue = due, AmountPaid = due + 1, Cash = (float)due, CreditCard = 1, Cheque = 0, Voucher = 0, BankTransfer = 0, Payment_Type = "Cash",
                });
                db.SubmitChanges();
            }
            return number;
        }

        [Fact]
        public void Late_redemption_of_a_typed_receipt_scans_the_card_redeems_MYBO_then_WMAN_and_updates_the_payment()
        {
            const string card = "100000004"; // its MYBO points are all redeemed here
            string number = Payment(card, out double due);
            int wmanBefore = Units(card, "WMAN");
            var form = new frmLateRedemption();
            int[] tenders = new int[2];
            // Boxes are answered in order: Yes to confirm, OK to the result, then OK to the
            // refusal when the same receipt is typed again. So Messages[1] is the result.
            var user = new User()
                .When(() => true, () => Type(form, "txtReceiptNumber", "rc" + number, enter: true))
                .When(() => Application.OpenForms.OfType<frmScanLoyaltyCard>().Any(), () =>
                {
                    var scan = Application.OpenForms.OfType<frmScanLoyaltyCard>().Single();
                    Type(scan, "txtCardNumber", card);
                    Click(scan, "btnOK");
                })
                .When(() => Field<Control>(form, "btnRedeem").Visible, () =>
                {
                    var tender = Field<DevExpress.XtraEditors.RadioGroup>(form, "rgPM");
                    // The tender the form picked for this payment; the assertion below expects
                    // index 2.
                    tenders[0] = tender.SelectedIndex;
                    tender.SelectedIndex = 1;  // cheque, none on this payment: back to the card
                    tenders[1] = tender.SelectedIndex;
                    tender.SelectedIndex = 0;  // cash
                    Click(form, "btnRedeem");
                })
                .Answer(DialogResult.Yes)
                .Answer(DialogResult.OK)
                .When(() => true, () => Type(form, "txtReceiptNumber", "RC" + number, enter: true))
                .Answer(DialogResult.OK)
                .When(() => true, () => Click(form, "btnClose"));
            user.Play(form, modal: true);

            // Both reads must give 2: the form picked it first, and choosing the cheque, of which
            // this payment has none, set it back.
            Assert.Equal(new[] { 2, 2 }, tenders);
            Assert.Equal("This Payment has already been redeemed.", user.Messages.Last());
            // MYBO is emptied, and the 3.00 beyond it comes off WMAN as 50 units.
            Assert.Equal((0, wmanBefore - 50), (Units(card, "MYBO"), Units(card, "WMAN")));
            using (var db = new MyBonusDataContext())
            using (var pos = new MelvinixDataLib.MelvinixDataContext())
            {
                // The two redemptions are found under invoice numbers built from the receipt: RC9
                // or RC8, then its digits, then 0.
                var mybo = db.MBTransactions.Single(x => x.InvoiceNumber == "RC9" + number + "0");
                var wman = db.MBTransactions.Single(x => x.InvoiceNumber == "RC8" + number + "0");
                Assert.Equal(("Redemption", "MYBO", "OK", true), (mybo.TransactionType, mybo.CommunityID, mybo.Response0, mybo.Invoiced));
                // 300.0 cents is the 3.00 left after MYBO.
                Assert.Equal(("Redemption", "WMAN", "OK", 300.0, "NA"), (wman.TransactionType, wman.CommunityID, wman.Response0, wman.Amount, wman.RedemptionInvoiceNumber));
                // MYBO's amount is in cents: due less 3.00, times 100, rounded.
                Assert.Equal(Math.Round((due - 3) * 100), mybo.Amount);
                Assert.Equal("REDEBT", pos.InvoiceHeaders.Single(x => x.InvoiceNumber == mybo.RedemptionInvoiceNumber).CustomerNumber);
                var payment = pos.Payments.Single(x => x.Receipt_Number == "RC" + number);
                Assert.Equal(due, payment.Loyalty, 2);
                // The loyalty amount takes the place of the cash, and the 1.00 by card stays.
                Assert.Equal((0.0, 1.0), (Math.Round((double)payment.Cash, 2), (double)payment.CreditCard));
                // The reference of the community sent last, in the order the provider lists them.
                Assert.Contains(payment.Reference, new[] { mybo.Response1, wman.Response1 });
                Assert.Contains("Completed. Authorization Code - " + payment.Reference, user.Messages[1]);
            }
        }

        [Fact]
        public void Late_redemption_from_the_redemption_analysis_shows_the_card_balance_and_the_amount_to_redeem_and_redeems_it_without_MYBO()
        {
            const string card = "100000002"; // WMAN and AGRI, no MYBO
            string number = Payment(card, out double due);
            string total = Balances(card).Sum(p => p.availRands).ToString("N2");
            // Opened with the receipt, card and community already set, so no step answers a card
            // scan.
            var form = new frmLateRedemption { IsFromReportRecords = true, Receiptnumber = "RC" + number, LoyaltyCardNumber = card, Comm = clsLoadTransaction.Community.WMAN };
            string[] shown = null;
            var user = new User()
                .When(() => true, () =>
                {
                    shown = new[] { "txtTotalAvailableRands", "txtLoyaltyAmount" }.Select(n => Text(form, n)).Append(Field<Control>(form, "btnRedeem").Visible.ToString()).ToArray();
                    Click(form, "btnRedeem");
                })
                .Answer(DialogResult.Yes)
                .Answer(DialogResult.OK)
                .When(() => true, () => Click(form, "btnClose"));
            user.Play(form, modal: true);

            // With no MYBO, due is 3.00, which double.ToString() gives as 3.
            Assert.Equal(new[] { total, due.ToString(), "True" }, shown);
            Assert.Contains("Completed", user.Messages.Last());
            using (var pos = new MelvinixDataLib.MelvinixDataContext())
                Assert.Equal(due, pos.Payments.Single(x => x.Receipt_Number == "RC" + number).Loyalty, 2);
        }

        [Fact]
        public void Change_card_number_hands_back_the_new_number_on_OK_only()
        {
            var form = new frmChangeCardNumber { CardNumber = "100000001" };
            string shown = null;
            // The spaces around the typed number are expected to be trimmed.
            new User().When(() => true, () => { shown = Text(form, "txtCardNumber"); Type(form, "txtCardNumber", " 100000009 "); Click(form, "btnOK"); })
                .Play(form, modal: true);
            Assert.Equal(("100000001", DialogResult.OK, "100000009"), (shown, form.DialogResult, form.CardNumber));

            form = new frmChangeCardNumber { CardNumber = "100000001" };
            // Closing with btnCloseInvForm must give Cancel and keep the number passed in.
            new User().When(() => true, () => { Type(form, "txtCardNumber", "100000009"); Click(form, "btnCloseInvForm"); })
                .Play(form, modal: true);
            Assert.Equal((DialogResult.Cancel, "100000001"), (form.DialogResult, form.CardNumber));
        }
    }
}
