/*
 * Integration tests for the reports screen. Each test seeds customer, payment and loyalty-ledger
 * rows straight into the two databases, hosts the screen in a real form, and drives it by choosing
 * an accordion item, pressing buttons, focusing grid rows and clicking menu items. It then checks
 * the bound data, the windows opened, the message texts and the stored rows. Hosted's timer
 * answers message boxes and closes modal windows, so screen calls that would block return to the
 * test. Its Until loop pumps messages so that background work and events finish before anything is
 * asserted. AddCustomer deletes any customer with the same number first, and several tests clear
 * the ledger or loyalty payments before seeding.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ElviZo.LoadTransactionsService;
using MelvinixDataLib;
using Xunit;
using MP = ElviZo.MemberProfileService;

namespace ElviZo.Tests
{
    /// <summary>
    /// The reports screen hosted in a window as the main window hosts it, driven through its
    /// controls: accordion items, buttons, grid cells, right-click menus. Message boxes are answered
    /// with their first button; the other windows it opens are noted and closed.
    /// </summary>
    public class ReportsScreenTests
    {
        /// <summary>A hosted ctrlReports and what it showed.</summary>
        sealed class Hosted : IDisposable
        {
            /// <summary>
            /// The screen under test, docked to fill the host form; every Field lookup reads its
            /// private members.
            /// </summary>
            public readonly ctrlReports Reports;
            /// <summary>
            /// Text of each message box answered, in the order the boxes appeared; tests read the
            /// latest with Last().
            /// </summary>
            public readonly List<string> Messages = new List<string>();
            /// <summary>
            /// Every other form seen open, in the order first seen, and kept after it closes, so
            /// tests can index windows by when they opened.
            /// </summary>
            public readonly List<Form> Windows = new List<Form>();
            readonly Form host;
            /// <summary>
            /// A Windows Forms timer ticks through the message loop, so it also fires inside the
            /// loop of a modal dialog or message box; that is how a blocked ShowDialog or
            /// MessageBox.Show gets answered.
            /// </summary>
            readonly System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 50 };

            public Hosted()
            {
                // Called before any control is created, since the screen and host are built on the
                // thread it prepares.
                Screens.OnWindowThread();
                Reports = new ctrlReports { Dock = DockStyle.Fill };
                host = new Form { ClientSize = new Size(1200, 700) };
                host.Controls.Add(Reports);
                watch.Tick += (s, e) => Answer();
                // Started before Show, so a dialog raised while the screen first loads is already
                // answered.
                watch.Start();
                host.Show();
                // Lets the host's load and the screen's first events run before a test touches it.
                Application.DoEvents();
            }

            void Answer()
            {
                // A snapshot, because clicking a message box or closing a window changes OpenForms
                // while the loop runs.
                foreach (Form window in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (window == host)
                        continue;
                    // The message box is matched by its type name rather than by type.
                    if (window.GetType().Name == "MessageBoxForm")
                    {
                        // Mono's message box draws its text; it keeps it in this field.
                        Messages.Add(Screens.Field<string>(window, "msgbox_text"));
                        // Clicking it closes the box and lets the MessageBox.Show call the screen
                        // is waiting in return.
                        window.Controls.OfType<Button>().First().PerformClick();
                        continue;
                    }
                    // A form is seen on each tick while it stays open, so this keeps one entry per
                    // form; modeless windows are only noted here and stay open until Dispose.
                    if (!Windows.Contains(window))
                        Windows.Add(window);
                    // Closed as its close box would, without first validating its editors.
                    if (window.Modal)
                    {
                        window.AutoValidate = AutoValidate.Disable;
                        window.Close();
                    }
                }
            }

            /// <summary>
            /// Reads a private member of the screen by its exact name, misspellings included; T
            /// must match the member's type.
            /// </summary>
            public T Field<T>(string name) => Screens.Field<T>(Reports, name);

            /// <summary>
            /// The condition is tested before each pass, so a condition already true returns at
            /// once; otherwise it pumps messages every 10 ms and fails the test after 60 seconds.
            /// </summary>
            public void Until(Func<bool> done)
            {
                for (DateTime end = DateTime.Now.AddSeconds(60); !done(); Thread.Sleep(10))
                {
                    Assert.True(DateTime.Now < end, "timed out");
                    Application.DoEvents();
                }
            }

            public void Choose(string item)
            {
                // Single throws if no accordion button, or more than one, has exactly this text.
                Field<Control>("accordionControl1").Controls.OfType<Button>().Single(b => b.Text == item).PerformClick();
            }

            /// <summary>Clicks Load and waits for the background worker to finish.</summary>
            public void Load()
            {
                Press("btnLoadData");
                // Uses the progress panel as the busy sign; if the panel is already hidden when
                // polling starts, this returns at once.
                Until(() => !Field<Control>("pgpProcessBalances").Visible);
            }

            public void Press(string button) => Field<Button>(button).PerformClick();

            /// <summary>
            /// This GridView keeps its rows in a DataGridView held in the private field grid;
            /// reflection reaches it so rows can be counted, deselected and clicked.
            /// </summary>
            static DataGridView Cells(GridView view) => (DataGridView)typeof(GridView).GetField("grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(view);

            public int Row(string view, string field, object value)
            {
                var gv = Field<GridView>(view);
                // Finds the one row whose cell for the field Equals the value, so the value's type
                // must match the cell's; zero or several matches throw.
                return Enumerable.Range(0, Cells(gv).Rows.Count).Single(i => Equals(gv.GetRowCellValue(i, field), value));
            }

            public void Focus(string view, int row)
            {
                // Moving the focused row moves the screen's current record; the DoEvents after it
                // lets dependent grids and binding sources follow before the test reads them.
                Field<GridView>(view).FocusedRowHandle = row;
                Application.DoEvents();
            }

            /// <summary>Leaves no row of a view selected; the focused row stays.</summary>
            public void Deselect(string view)
            {
                // Clears the DataGridView's selection without moving focus, so a later button
                // press sees a current row but no selected one.
                Cells(Field<GridView>(view)).ClearSelection();
                Application.DoEvents();
            }

            /// <summary>A left click on the cell of a field (its button, when the column has one).</summary>
            public void Click(string view, int row, string field)
            {
                // Focused first so the row is current when the screen's click handler reads it.
                Focus(view, row);
                DataGridView cells = Cells(Field<GridView>(view));
                // Columns are found by the field they bind and passed to ClickCell by column name,
                // since the two need not be the same.
                Screens.ClickCell(cells, row, cells.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field).Name);
            }

            /// <summary>A right click in a view, then the item of the menu that opens.</summary>
            public void Menu(string view, string menu, string item)
            {
                DataGridView cells = Cells(Field<GridView>(view));
                // OnMouseUp is protected, so it is invoked by reflection as a right-button release
                // at client point (5, 30) of the grid; the menu item is looked up only after the
                // DoEvents that follows.
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(cells, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 30, 0) });
                Application.DoEvents();
                // Clicks the item with exactly this text; Single throws if the menu has none or
                // several.
                Field<ContextMenuStrip>(menu).Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick();
                // Closed explicitly so the menu is not left open into the next step.
                Field<ContextMenuStrip>(menu).Close();
                Application.DoEvents();
            }

            public void Dispose()
            {
                // Stopped first so Answer does not run against windows that are being closed.
                watch.Stop();
                // Closes every open form, the host included, before the host is disposed.
                foreach (Form window in Application.OpenForms.Cast<Form>().ToArray())
                    window.Close();
                host.Dispose();
            }
        }

        /// <summary>
        /// Milliseconds from the tick count, cut to at most seven digits, e.g. 63845678901234 ms
        /// gives 8901234 and receipt "R89012341"; appending it keeps receipts and cards apart from
        /// rows left by earlier runs.
        /// </summary>
        static readonly long Run = DateTime.Now.Ticks / 10000 % 10000000;

        /// <summary>
        /// The card number is stored in PINQuestion, which is where tests read a customer's card;
        /// "0" marks a customer with no card, and the surname is "Surname" plus the number.
        /// </summary>
        static void AddCustomer(string number, string card, string email = "member@example.com", string id = "8001015009087", string cell = "0821234567")
        {
            using (var db = new MelvinixDataContext())
            {
                // LINQ to SQL turns {0} into a command parameter; deleting first lets a test
                // reseed the same number on every run.
                db.ExecuteCommand("DELETE FROM Customer WHERE CustomerNumber = {0}", number);
                db.Customers.InsertOnSubmit(new Customer
                {
                    CustomerNumber = number, CustomerName = "Surname" + number, CustomertFirstName = "Given", IdCoNo = id, TelCellNumber = cell,
                    EmailAddress = email, PINQuestion = card, SignPIN = "Wildman", CreateDate = "2026/01/05", IsActive = true, Address1 = "1 Main Rd",
                });
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// The loyalty amount fills Loyalty, AmountDue and AmountPaid alike and is in rand, while
        /// ledger rows are in cents: a 50 payment against a 3000-cent redemption leaves a variance
        /// of 20.
        /// </summary>
        static void AddPayment(string customer, string receipt, float loyalty)
        {
            using (var db = new MelvinixDataContext())
            {
                db.Payments.InsertOnSubmit(new Payment
                {
                    CustomerNumber = customer, Receipt_Number = receipt, InvoiceNumber = "INV" + receipt, Loyalty = loyalty, AmountDue = loyalty,
                    AmountPaid = loyalty, PaymentDate = DateTime.Now, Payment_Type = "Loyalty", Reference = "",
                    CustomerName = "Surname" + customer, User = "ADMIN", TillNo = "TILL1", CashDrawer = "DRAWER1", Cash = 0, Cheque = 0, CreditCard = 0, Voucher = 0, BankTransfer = 0,
                });
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns the same instance after SubmitChanges, so tests read the database-generated ID
        /// from it.
        /// </summary>
        static MBTransaction Write(MBTransaction row)
        {
            using (var db = new MyBonusDataContext())
            {
                db.MBTransactions.InsertOnSubmit(row);
                db.SubmitChanges();
            }
            return row;
        }

        /// <summary>
        /// The invoice number is the whole receipt and the receipt number drops its first
        /// character, e.g. "R89012341" gives "89012341"; an empty receipt would throw in Substring.
        /// </summary>
        static MBTransaction Redemption(string customer, string receipt, double cents, string status, string card = "100000003")
        {
            var row = Ledger.Row("Redemption", cents, DateTime.Now, status, card);
            row.CustomerNumber = customer;
            row.InvoiceNumber = receipt;
            row.ReceiptNumber = receipt.Substring(1);
            return Write(row);
        }

        /// <summary>
        /// Returns null once the row is gone, which the remove test relies on.
        /// </summary>
        static MBTransaction Stored(int id)
        {
            using (var db = new MyBonusDataContext())
                return db.MBTransactions.SingleOrDefault(x => x.ID == id);
        }

        /// <summary>
        /// Single throws if the customer is missing.
        /// </summary>
        static Customer Stored(string customer)
        {
            using (var db = new MelvinixDataContext())
                return db.Customers.Single(x => x.CustomerNumber == customer);
        }

        /// <summary>Loads a transaction straight to the loyalty provider, as a till would.</summary>
        static void Provider(transactionTypes type, string card, int cents)
        {
            // Amounts are in cents; a receipt built from the current ticks makes each call a new
            // transaction at the provider.
            var client = new WSAgriBonusClient();
            var request = new loadTransactionRequest
            {
                type = type, cardNumber = card, communityId = "WMAN", productId = "WMAN", amount = cents, receiptNumber = "P" + DateTime.Now.Ticks, sequenceNumber = 1, receiptDateTime = DateTime.Now,
                transactionDetails = new[] { new transactionDetail { linenumber = 1, amount = cents, quantity = 1, productCode = "ITEM", description = "Item" } },
            };
            // The test fails here unless the provider answers OK; the client is closed only after
            // that.
            Assert.Equal("OK", client.LoadTransaction(new LoadTransaction { LoadTransactionRequest = request }).LoadTransactionResponse.responseCode);
            client.Close();
        }

        /// <summary>
        /// Deletes every payment with loyalty, not only this file's rows, so the analysis lists
        /// only customers seeded by the test.
        /// </summary>
        static void ClearLoyaltyPayments()
        {
            using (var db = new MelvinixDataContext())
                db.ExecuteCommand("DELETE FROM Payments WHERE Loyalty > 0");
        }

        [Fact]
        public void Accrual_balances_list_each_ledger_card_and_open_the_member_profile()
        {
            // Only card 100000003 is linked to the customer; card 100000002 gets a ledger row
            // under the same customer number.
            Ledger.Clear();
            AddCustomer("TRB001", "100000003");
            var row = Ledger.Row("Accrual", 5000, DateTime.Now, "OK", "100000003");
            row.CustomerNumber = "TRB001";
            Write(row);
            var both = Ledger.Row("Accrual", 5000, DateTime.Now, "OK", "100000002");
            both.CustomerNumber = "TRB001";
            Write(both);

            using (var screen = new Hosted())
            {
                screen.Choose("Accrual Balances");
                screen.Load();

                var balances = screen.Field<BindingSource>("bsCardBalances").Cast<clsLoadTransaction.CardBalances>().ToList();
                var balance = balances.Single(b => b.MembershipNumber == "100000003");
                // The expected names are not the seeded customer's, so the balance row's names
                // must come from somewhere other than the Customer row written above.
                Assert.Equal(("100000003", "Pieter", "Venter", "0821234567"), (balance.MembershipNumber, balance.Firstname, balance.Lastname, balance.CellNumber));
                // A member of WMAN and AGRI: the WM columns show WMAN.
                var wman = clsClientRegistration.BalanceEnquiryNew("100000002", out _).Single(p => p.communityId == "WMAN");
                var member = balances.Single(b => b.MembershipNumber == "100000002");
                // Compared with a live balance enquiry rather than fixed numbers, because provider
                // balances change from run to run.
                Assert.Equal((wman.availUnits, wman.availRands), (member.WMavailUnits, member.WMavailRands));

                screen.Click("gvBalances", screen.Row("gvBalances", "MembershipNumber", "100000003"), "MembershipNumber");
                // Clicking the card cell opens the member profile as the only extra window, marked
                // as opened from transactions.
                var profile = Assert.IsType<frmMemberProfile>(Assert.Single(screen.Windows));
                Assert.Equal(("100000003", clsClientRegistration.RegistrationFrom.Transactions), (profile.LoyaltyCardNumber, profile.RegFrom));
            }
        }

        [Fact]
        public void Redemption_analysis_shows_payments_and_redemptions_filters_previews_and_opens_customer_and_profile()
        {
            Ledger.Clear();
            // Both clears are needed for the exact list of two customers asserted below.
            ClearLoyaltyPayments();
            AddCustomer("TRA001", "100000003");
            AddCustomer("TRA002", "100000003");
            string r1 = "R" + Run + "1", r2 = "R" + Run + "2";
            AddPayment("TRA001", r1, 50);
            Redemption("TRA001", r1, 3000, "OK");
            AddPayment("TRA002", r2, 10);
            Redemption("TRA002", r2, 1000, "OK");

            using (var screen = new Hosted())
            {
                screen.Choose("Redemption Analysis");
                screen.Load();
                var rows = screen.Field<BindingSource>("bsRedemptionAnalysis").Cast<clsLoadTransaction.RedemptionAnalysis>().ToList();
                Assert.Equal(new[] { "TRA001", "TRA002" }, rows.Select(r => r.CustomerNumber).OrderBy(c => c));
                var first = rows.Single(r => r.CustomerNumber == "TRA001");
                // TRA001 paid 50 and redeemed 3000 cents, that is 30, leaving a variance of 20.
                Assert.Equal((50.0, 30.0, 20.0), (first.TotalLoyaltyAmount, first.TotalRedemptionAmount, first.Variance));

                // The focused customer's payments, and the focused payment's redemptions, show below it.
                screen.Focus("gvRedempAnanlysis", screen.Row("gvRedempAnanlysis", "CustomerNumber", "TRA001"));
                Assert.Equal(r1, screen.Field<GridView>("gvRedPayments").GetRowCellValue(0, "PaymentReceiptNumber"));
                Assert.Equal(r1, screen.Field<GridView>("gvRedemptions").GetRowCellValue(0, "TransactionInvoiceNumber"));

                // Selection 3 is the variance filter, as the preview heading shows: TRA002 paid 10
                // against 1000 cents redeemed, has no variance and drops out.
                screen.Field<DevExpress.XtraEditors.RadioGroup>("rgFilterRedemprionAnalysis").SelectedIndex = 3;
                Assert.Equal("TRA001", Assert.Single(screen.Field<BindingSource>("bsRedemptionAnalysis").Cast<clsLoadTransaction.RedemptionAnalysis>()).CustomerNumber);

                screen.Press("btnPreviewRedAnalysis");
                screen.Until(() => screen.Windows.Count == 1);
                // The preview window's first control holds the rendered page as its text.
                string page = screen.Windows[0].Controls[0].Text;
                Assert.Contains("TType: Variance", page);
                Assert.Contains("TRA001", page);
                Assert.DoesNotContain("TRA002", page);

                // After filtering, row 0 is TRA001; its customer window is the second window
                // opened.
                screen.Click("gvRedempAnanlysis", 0, "CustomerNumber");
                screen.Until(() => screen.Windows.Count == 2);
                Assert.Equal("Customer TRA001", screen.Windows[1].Text);

                screen.Click("gvRedempAnanlysis", 0, "CardNumber");
                // The profile is the third window, since Windows keeps every window in the order
                // it opened.
                Assert.Equal("100000003", Assert.IsType<frmMemberProfile>(screen.Windows[2]).LoyaltyCardNumber);
            }
        }

        [Fact]
        public void A_loyalty_payment_numbered_by_the_point_of_sale_meets_its_redemption()
        {
            AddCustomer("TRN001", "100000004");
            // The pool is checked first; the next number comes back as a comma-separated pair
            // whose first part is used as the receipt and whose second, an integer, is marked
            // used.
            NumberPool.CheckPool(NumberPool.PrefixField.Receipt, NumberPool.NumberField.Receipt, NumberPool.NumberType.CustomerPayment);
            string[] next = NumberPool.GetNextItemNumber(NumberPool.NumberType.CustomerPayment).Split(',');
            NumberPool.SetAsUsedPoolNumber(int.Parse(next[1]), NumberPool.NumberType.CustomerPayment);
            AddPayment("TRN001", next[0], 6);
            // Element 0 of the result is the status.
            Assert.Equal("OK", clsLoadTransaction.CreateRedeemTransactionFromPayment(next[0], "TRN001", "100000004", "100000004", 6, clsLoadTransaction.Community.WMAN)[0]);

            var analysis = clsLoadTransaction.GetRedemptionAnalysisCust("TRN001");
            // One redemption of 6, matching the 6 paid.
            Assert.Equal((1, 6.0), (analysis.RedemptionCount, analysis.TotalRedemptionAmount));
        }

        [Fact]
        public void Analysis_menus_refresh_late_and_local_redemption_remove_and_resubmit()
        {
            Ledger.Clear();
            ClearLoyaltyPayments();
            const string card = "100000003";
            AddCustomer("TRM001", card);
            // Points at the provider, and a redemption there that never reached the ledger (R30).
            Provider(transactionTypes.Accrual, card, 200000);
            Provider(transactionTypes.Redemption, card, 3000);
            string open = "R" + Run + "3", failed = "R" + Run + "4", spare = "R" + Run + "5";
            // Three loyalty payments in all once spare is added: open (20), failed (6) and spare
            // (5).
            AddPayment("TRM001", open, 20);
            AddPayment("TRM001", failed, 6);
            var toResubmit = Redemption("TRM001", failed, 600, "ERR", card);

            using (var screen = new Hosted())
            {
                screen.Choose("Redemption Analysis");
                screen.Load();
                screen.Focus("gvRedempAnanlysis", screen.Row("gvRedempAnanlysis", "CustomerNumber", "TRM001"));

                // Refresh reads the focused customer again.
                AddPayment("TRM001", spare, 5);
                var toRemove = Redemption("TRM001", spare, 500, "ERR", card);
                screen.Menu("gvRedempAnanlysis", "pmRedemtionAnalysis", "Refresh");
                var customer = (clsLoadTransaction.RedemptionAnalysis)screen.Field<BindingSource>("bsRedemptionAnalysis").Current;
                // Three payments and two redemptions, failed and spare, both seeded with status
                // ERR.
                Assert.Equal(("TRM001", 3, 2), (customer.CustomerNumber, customer.LoyaltyCount, customer.RedemptionCount));

                screen.Focus("gvRedPayments", screen.Row("gvRedPayments", "PaymentReceiptNumber", failed));
                screen.Focus("gvRedemptions", 0);
                // Resends the focused redemption to the provider; afterwards its stored first
                // response is OK.
                screen.Menu("gvRedemptions", "pmRedemtions", "Resubmit");
                Assert.Contains("Transaction Resubmitted Successfully", screen.Messages.Last());
                Assert.Equal("OK", Stored(toResubmit.ID).Response0);

                screen.Focus("gvRedPayments", screen.Row("gvRedPayments", "PaymentReceiptNumber", spare));
                screen.Focus("gvRedemptions", 0);
                // Deletes the focused redemption from the ledger, so Stored finds nothing.
                screen.Menu("gvRedemptions", "pmRedemtions", "Remove Transaction");
                Assert.Null(Stored(toRemove.ID));

                screen.Focus("gvRedPayments", screen.Row("gvRedPayments", "PaymentReceiptNumber", open));
                // Opens the late redemption form for the focused payment's receipt and card.
                screen.Menu("gvRedPayments", "pmLateRedemption", "Late Redemption");
                var late = Assert.IsType<frmLateRedemption>(Assert.Single(screen.Windows));
                Assert.Equal((true, open, card), (late.IsFromReportRecords, late.Receiptnumber, late.LoyaltyCardNumber));

                // The provider redeemed R36 and the ledger holds R6, which covers this R20 payment.
                screen.Focus("gvRedPayments", screen.Row("gvRedPayments", "PaymentReceiptNumber", open));
                // Records the 20 payment as a 2000-cent redemption in the ledger only.
                screen.Menu("gvRedPayments", "pmLateRedemption", "Create Local Redemption");
                Assert.Contains("Local redemption transaction created", screen.Messages.Last());
                using (var db = new MyBonusDataContext())
                {
                    var local = db.MBTransactions.Single(x => x.InvoiceNumber == open);
                    Assert.Equal(("Redemption", 2000.0, "OK", "MD REDEEMED"), (local.TransactionType, local.Amount, local.Response0, local.Response1));
                }
                customer = (clsLoadTransaction.RedemptionAnalysis)screen.Field<BindingSource>("bsRedemptionAnalysis").Current;
                // The resubmitted 6 plus the local 20 gives 26 redeemed for the customer.
                Assert.Equal(26.0, customer.TotalRedemptionAmount);
            }
        }

        [Fact]
        public void Registering_selected_clients_stores_their_new_card_and_counts_them_and_none_when_none_is_selected()
        {
            // "85" plus eleven digits of the current ticks gives a 13-digit ID number that differs
            // each run; Substring(7, 11) needs a ticks string of at least 18 digits.
            string id = "85" + DateTime.Now.Ticks.ToString().Substring(7, 11);
            // Card "0" marks the customer as unregistered, so it appears in the registration list.
            AddCustomer("TRG001", "0", "new.member@example.com", id);

            using (var screen = new Hosted())
            {
                screen.Choose("Client Registration");
                screen.Load();
                screen.Focus("gvCust", screen.Row("gvCust", "CustomerNumber", "TRG001"));
                // The row is current but not selected, so pressing register finds no selected
                // client.
                screen.Deselect("gvCust");
                object listed = screen.Field<BindingSource>("bsCustomerList").DataSource;
                screen.Press("btnRegisterSelectedClients");
                // Waits until the list is rebound and the panel is hidden, so the count and the
                // stored card are read after the work ends.
                screen.Until(() => screen.Field<BindingSource>("bsCustomerList").DataSource != listed && !screen.Field<Control>("pgpProcessBalances").Visible);
                Assert.Equal(("0", "0"), (screen.Field<Control>("txtRegistered").Text, Stored("TRG001").PINQuestion));

                // Focusing the row again leaves it selected, so this press registers one client.
                screen.Focus("gvCust", screen.Row("gvCust", "CustomerNumber", "TRG001"));
                screen.Press("btnRegisterSelectedClients");
                screen.Until(() => screen.Field<Control>("txtRegistered").Text == "1");
                screen.Until(() => !screen.Field<Control>("pgpProcessBalances").Visible);

                string card = Stored("TRG001").PINQuestion;
                Assert.NotEqual("0", card);
                // A registered customer drops out of the list.
                Assert.DoesNotContain(screen.Field<BindingSource>("bsCustomerList").Cast<clsClientRegistration.CustomerList>(), c => c.CustomerNumber == "TRG001");
                var client = new MP.MemberProfileServiceClient();
                var profile = client.MemberProfileRetrieve(new MP.MemberProfileRetrieve { memberCommObject = new MP.MemberCommObject { membershipNumber = card } }).memberProfileResponse;
                client.Close();
                // The provider profile under the new card holds the ID number and email seeded
                // here.
                Assert.Equal((id, "new.member@example.com"), (profile.nationalIdNum, profile.emailAddress));
            }
        }

        [Fact]
        public void Unregistered_customers_are_listed_with_name_and_initial()
        {
            AddCustomer("TCN001", "0");
            AddCustomer("TCN002", "100000001");
            using (var db = new MelvinixDataContext())
                db.ExecuteCommand("UPDATE Customer SET Initial = {0} WHERE CustomerNumber LIKE 'TCN%'", "J");

            var listed = clsClientRegistration.GetCustomerList().Where(c => c.CustomerNumber.StartsWith("TCN"));
            // Only TCN001 has card "0"; its listed name is the surname, a space and the initial.
            Assert.Equal("SurnameTCN001 J", Assert.Single(listed).CustomerName);
        }

        [Fact]
        public void Duplicate_cards_show_customers_and_transactions_and_are_cleared_reregistered_and_resubmitted()
        {
            Ledger.Clear();
            // One card number shared by two customers with the same email makes a duplicate.
            string shared = "7" + Run;
            string id = "86" + DateTime.Now.Ticks.ToString().Substring(7, 11);
            AddCustomer("TDP001", shared, "same@example.com", "8001015009087", "0831111111");
            AddCustomer("TDP002", shared, "same@example.com", id, "0832222222");
            var accrual = Ledger.Row("Accrual", 4000, DateTime.Now, "ERR", shared);
            accrual.CustomerNumber = "TDP002";
            accrual.InvoiceNumber = "D" + Run;
            Write(accrual);
            using (var db = new MyBonusDataContext())
            {
                // A detail line for the accrual's invoice, written alongside it.
                db.MBTransactionDetails.InsertOnSubmit(new MBTransactionDetail { InvoiceNumber = accrual.InvoiceNumber, LineNumber = 1, Amount = 4000, Quantity = 1, ProductCode = "ITEM", ProductClass = "GEN", Description = "Item" });
                db.SubmitChanges();
            }

            using (var screen = new Hosted())
            {
                screen.Choose("Duplicate Cards");
                screen.Press("btnLoadDuplicates");
                Assert.Contains(screen.Field<BindingSource>("bsDuplicateCard").Cast<clsLoadTransaction.DuplicateCard>(), d => d.CardNumber == shared);
                // Selecting the card fills the customers grid and the transactions grid for it.
                screen.Field<ListBox>("lstLoyaltyDuplicates").SelectedValue = shared;
                Application.DoEvents();
                Assert.Equal(new[] { "TDP001", "TDP002" }, screen.Field<BindingSource>("bsDuplicateLoyaltyCard").Cast<DuplicateLoyaltyCard>().Select(c => c.CustomerNumber).OrderBy(c => c));
                Assert.Equal(accrual.ID, Assert.Single(screen.Field<BindingSource>("bsMBTransaction").Cast<MBTransaction>()).ID);

                screen.Focus("gvDuplicateCards", screen.Row("gvDuplicateCards", "CustomerNumber", "TDP001"));
                screen.Press("btnClearEmailAddress");
                // Clearing the email replaces it with the cell number followed by "@mail.com".
                Assert.Equal("0831111111@mail.com", Stored("TDP001").EmailAddress);

                screen.Focus("gvDuplicateCards", screen.Row("gvDuplicateCards", "CustomerNumber", "TDP002"));
                screen.Press("btnResetAndReReg");
                // Polls the database until the customer holds a card that is neither "0" nor the
                // shared one.
                screen.Until(() => Stored("TDP002").PINQuestion != "0" && Stored("TDP002").PINQuestion != shared);
                string card = Stored("TDP002").PINQuestion;

                screen.Focus("gvLoyalty", 0);
                screen.Press("btnChangeCardAndResubmit");
                var resubmitted = Stored(accrual.ID);
                // The focused accrual is moved to the new card and resent, ending with status OK.
                Assert.Equal((card, "OK"), (resubmitted.CardNumber, resubmitted.Response0));
            }
        }

        [Fact]
        public void Monthly_statistics_of_the_financial_year_with_month_captions_and_totals()
        {
            Ledger.Clear();
            // Both rows fall in the first month of the current financial year, days 3 and 4.
            DateTime start = FinancialDLLinq.GetFirstFinancialPeriodThis();
            Write(Ledger.Row("Accrual", 10000, start.AddDays(3)));
            Write(Ledger.Row("Redemption", 150, start.AddDays(4)));

            using (var screen = new Hosted())
            {
                screen.Choose("Monthly Statistics");
                // Column captions are month/year, starting at the financial year's first month and
                // ending 11 months later.
                Assert.Equal(start.Month + "/" + start.Year, screen.Field<DevExpress.XtraGrid.Columns.GridColumn>("colAmountM1").Caption);
                Assert.Equal(start.AddMonths(11).Month + "/" + start.AddMonths(11).Year, screen.Field<DevExpress.XtraGrid.Columns.GridColumn>("colAmountM12").Caption);
                screen.Load();

                var stats = screen.Field<BindingSource>("bsFinStats").Cast<Classes.clsReporting.FinStats>().ToList();
                Assert.Equal(new[] { "Accrual", "Refund", "Redeem", "Red%" }, stats.Select(s => s.StatsType));
                // Accrual is row 0 and Redeem row 2, as ordered above.
                Assert.Equal((3.00, 1.50), (stats[0].AmountM1, stats[2].AmountM1));
                // Red% is redemptions over accruals as a percentage: 1.50 / 3.00 gives 50.00.
                Assert.Equal(new[] { "3.00", "0.00", "1.50", "50.00" },
                    new[] { "txtTotalAccr", "txtTotalRefunds", "txtTotalRed", "txtRedPerc" }.Select(t => screen.Field<Control>(t).Text));
            }
        }

        [Fact]
        public void Opening_the_screen_gives_customers_an_empty_email_and_a_zero_card()
        {
            // Seeded with an empty card and a null email.
            AddCustomer("TCL001", "", null);

            using (new Hosted())
            {
                var customer = Stored("TCL001");
                // Only opening the screen ran between seeding and this check, yet the email is now
                // empty and the card "0".
                Assert.Equal(("", "0"), (customer.EmailAddress, customer.PINQuestion));
            }
        }
    }
}
