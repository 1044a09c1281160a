/*
 * Drives the transactions screen inside the program's main window, which the screen property
 * creates on first use and Dispose closes. Each test calls Day to clear and pick a day of its own,
 * writes rows for it with Write, and lists them with List. It then acts through the Screens
 * helpers (ClickCell, RightClick, Menu, Answering) and checks the result in the database through
 * Stored or a data context. Any click that opens a modal window must run inside Answering, with
 * one answer for each window in the order the windows open. Modeless windows are instead found
 * afterwards with OpenedSince.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using MelvinixDataLib;
using Xunit;
using static ElviZo.Tests.Screens;

namespace ElviZo.Tests
{
    /// <summary>
    /// The jobs of the transactions screen, driven in the main window as the program starts it.
    /// Each test writes its rows on a day of its own and lists that day, By Date.
    /// </summary>
    public class TransactionsScreenTests : IDisposable
    {
        /// <summary>
        /// Stays null until the screen property is first read.
        /// </summary>
        frmMainMyBonus main;

        /// <summary>The screen in the main window, made when the test first uses it, on the test's window thread.</summary>
        ctrlTransactions screen
        {
            get
            {
                // xUnit creates a new instance for each test, so each test that uses the screen
                // gets its own main window.
                if (main == null)
                {
                    OnWindowThread();
                    main = new frmMainMyBonus();
                    main.Show();
                    Application.DoEvents();
                }
                // The screen is the main window's field named Transactions.
                return Field<ctrlTransactions>(main, "Transactions");
            }
        }

        public void Dispose()
        {
            // The null check covers tests that never touch the screen, such as the start test,
            // where main is never created.
            main?.Dispose();
        }

        /// <summary>
        /// The program's start shows the main window on the window thread's context, where a
        /// web-service call answers: under Mono, on Windows Forms' own context, a call made on the
        /// window thread (the statement's balances on load) waited its whole timeout.
        /// </summary>
        [Fact]
        public void Start_shows_the_main_window_on_a_context_where_a_service_call_answers()
        {
            // An empty list by default makes the final Single fail if the balance call never runs.
            var balances = new System.Collections.Generic.List<clsClientRegistration.MemberProfile>();
            SynchronizationContext context = null;
            EventHandler idle = (s, e) =>
            {
                var window = Application.OpenForms.OfType<frmMainMyBonus>().FirstOrDefault();
                // The context check makes the handler act only once; it waits until the main
                // window is open.
                if (window == null || context != null)
                    return;
                context = SynchronizationContext.Current;
                balances = clsClientRegistration.BalanceEnquiryNew("100000001", out _);
                // Closing the window lets the start thread return, and the Join below waits for
                // that.
                window.Close();
            };
            // The program's entry point is invoked with no arguments on a thread of its own.
            var start = new Thread(() => typeof(frmMainMyBonus).Assembly.EntryPoint.Invoke(null, null));
            // Windows Forms needs a single-threaded apartment for its window thread.
            start.SetApartmentState(ApartmentState.STA);
            Application.Idle += idle;
            try
            {
                start.Start();
                // Join returns false, failing the test, if the program has not finished within 90
                // seconds.
                Assert.True(start.Join(TimeSpan.FromSeconds(90)));
            }
            finally
            {
                // Unsubscribing in finally keeps the handler from running in later tests even when
                // the start fails.
                Application.Idle -= idle;
            }
            Assert.IsType<WindowThread>(context);
            // A WMAN balance of 1200 units shows that the call made on the window thread got its
            // answer.
            Assert.Equal(1200, balances.Single(b => b.communityId == "WMAN").availUnits);
        }

        /// <summary>The test's own day (at 10:00), cleared of the rows an earlier run left.</summary>
        static DateTime Day(int n)
        {
            // Each test passes its own n as a day of one fixed month, so n must be a valid day and
            // no two tests may share one.
            DateTime day = new DateTime(2001, 1, n);
            using (var db = new MyBonusDataContext())
                db.ExecuteCommand("DELETE FROM MBTransactions WHERE TransactionDate >= {0} AND TransactionDate < {1}", day, day.AddDays(1));
            // Returning 10:00 keeps rows written at this time, or a minute earlier, inside the
            // listed day.
            return day.AddHours(10);
        }

        static MBTransaction Write(DateTime day, string type, string response0 = "OK", string card = "100000001", string customer = "C001", string community = "WMAN", bool detail = false)
        {
            // Each row is written with amount 2000; the listing test expects the bound row's
            // Amount to read 20.0.
            var row = Ledger.Row(type, 2000, day, response0, card);
            // The invoice number is made from the clock's ticks; it links the detail line to the
            // row and is searched for in the printed page.
            row.InvoiceNumber = "T" + DateTime.Now.Ticks;
            row.CustomerNumber = customer;
            row.CommunityID = community;
            using (var db = new MyBonusDataContext())
            {
                db.MBTransactions.InsertOnSubmit(row);
                // The optional detail line shares the row's invoice number; the calculate,
                // resubmit, edit and remove tests rely on it.
                if (detail)
                    db.MBTransactionDetails.InsertOnSubmit(new MBTransactionDetail { InvoiceNumber = row.InvoiceNumber, LineNumber = 1, Amount = 2000, Description = "Feed", ProductClass = "WIL1", ProductCode = "FEED", Quantity = 1 });
                db.SubmitChanges();
            }
            // Callers look the row up by the ID it carries after SubmitChanges.
            return row;
        }

        static void WriteCustomer(string number, string card)
        {
            using (var db = new MelvinixDataContext())
            {
                // Deleting first lets reruns insert the same customer number again.
                db.ExecuteCommand("DELETE FROM Customer WHERE CustomerNumber = {0}", number);
                // The customer's card number goes into the PINQuestion column, and the name is
                // "Customer " plus the number.
                db.ExecuteCommand("INSERT INTO Customer (CustomerNumber, CustomerName, PINQuestion) VALUES ({0}, {1}, {2})", number, "Customer " + number, card);
            }
        }

        static MBTransaction Stored(MBTransaction row)
        {
            // A new context reads the database as it is now; SingleOrDefault returns null once the
            // row has been deleted.
            using (var db = new MyBonusDataContext())
                return db.MBTransactions.SingleOrDefault(x => x.ID == row.ID);
        }

        /// <summary>Lists one type on one day: By Date, the day in the picker, then the accordion item.</summary>
        DataGridView List(string type, DateTime day)
        {
            var dtp = Field<MelvinixCore.ctrDTPicker>(screen, "DTP");
            // Setting both ends of the picker to the same day lists just that day once By Date is
            // checked.
            dtp.deFrom.DateTime = day;
            dtp.deTo.DateTime = day;
            Field<CheckEdit>(screen, "chkByDate").Checked = true;
            // The accordion button's text is plural ("Accruals"), while the stored transaction
            // type is singular.
            Field<Control>(screen, "accordionControl1").Controls.OfType<Button>().Single(b => b.Text == type).PerformClick();
            return Grid(Field<Control>(screen, "gridControl1"));
        }

        static int RowOf(DataGridView grid, MBTransaction row)
        {
            // Single throws if the row is not listed or is listed twice.
            return grid.Rows.Cast<DataGridViewRow>().Single(r => ((MBTransaction)r.DataBoundItem).ID == row.ID).Index;
        }

        static int[] Listed(DataGridView grid)
        {
            // The IDs are sorted so that comparisons ignore the grid's row order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => ((MBTransaction)r.DataBoundItem).ID).OrderBy(i => i).ToArray();
        }

        /// <summary>Right-clicks the row and clicks an item of the context menu.</summary>
        void Menu(DataGridView grid, MBTransaction row, string item, params Action<Form>[] answers)
        {
            // Focus and mouse both point at the row, so the menu acts on it whichever of the two
            // the screen reads.
            grid.CurrentCell = grid[0, RowOf(grid, row)];
            RightClick(grid, RowOf(grid, row), "colCustomerNumber");
            var menu = Field<ContextMenuStrip>(screen, "popupMenu1");
            Answering(() => menu.Items.Cast<ToolStripItem>().Single(i => i.Text == item).PerformClick(), answers);
        }

        [Fact]
        public void Lists_a_type_by_status_and_date_with_its_columns()
        {
            DateTime day = Day(1);
            var ok = Write(day, "Accrual");
            var failed = Write(day, "Accrual", "FAIL");
            // A row written on another day must not appear in this day's list.
            Write(Day(18), "Accrual");
            var redemption = Write(day, "Redemption");

            var grid = List("Accruals", day);
            // Before any status option is picked, both the OK and the failed accrual are listed,
            // but the redemption is not.
            Assert.Equal(new[] { ok.ID, failed.ID }, Listed(grid));
            Assert.Equal(20.0, ((MBTransaction)grid.Rows[0].DataBoundItem).Amount);
            Assert.False(grid.Columns["colInvoiced"].Visible);

            // Picking Completed leaves only the OK row and hides the ReSubmit column.
            Field<Control>(screen, "rgOptions").Controls.OfType<RadioButton>().Single(r => r.Text == "Completed").PerformClick();
            Assert.Equal(new[] { ok.ID }, Listed(grid));
            Assert.False(grid.Columns["colReSubmit"].Visible);

            // List returns the same grid each time, so the earlier grid variable now shows the
            // redemptions.
            List("Redemptions", day);
            Assert.Equal(new[] { redemption.ID }, Listed(grid));
            Assert.True(grid.Columns["colInvoiced"].Visible);
            Assert.True(Field<Control>(screen, "btnRedemptionInvoice").Visible);
        }

        [Fact]
        public void Calculate_recomputes_points_and_currency_of_the_listed_rows()
        {
            DateTime day = Day(2);
            var row = Write(day, "Accrual", detail: true);
            List("Accruals", day);

            Field<Button>(screen, "btnCalculate").PerformClick();

            // Rounding to six places lets 0.6 match despite floating-point error in the stored
            // currency.
            Assert.Equal((10.0, 0.6), (Stored(row).TotalPointsEarned, Math.Round(Stored(row).TotalCurrencyEarned, 6)));
        }

        [Fact]
        public void Fix_card_numbers_keeps_the_member_part_of_a_long_card_number()
        {
            DateTime day = Day(3);
            // With its spaces removed, the card reads 600912345100000001, and the expected result
            // is its last nine digits, 100000001.
            var row = Write(day, "Accrual", card: "6009 1234 5100 0000 01");
            List("Accruals", day);

            // The designer hides the button.
            RaiseClick(Field<Control>(screen, "btnFixCardNumbers"));

            Assert.Equal("100000001", Stored(row).CardNumber);
        }

        [Fact]
        public void Print_by_date_names_the_picked_days_and_spools_their_rows()
        {
            DateTime day = Day(4);
            var row = Write(day, "Refund");
            List("Refunds", day);
            // The spool folder for the default printer receives each printed page as a file; the
            // existing files are recorded, so Single finds the new one.
            string printer = PrinterSpool.Folder(melvinix.PubClass.PMyDefaultPrinter);
            Directory.CreateDirectory(printer);
            var before = Directory.GetFiles(printer);

            Field<Button>(screen, "btnPrint").PerformClick();

            string page = File.ReadAllText(Directory.GetFiles(printer).Except(before).Single());
            Assert.Contains(row.InvoiceNumber, page);
            // The header names the picked days in short date format.
            Assert.Contains("DateFrom: " + day.ToShortDateString(), page);
            Assert.Contains("DateTo: " + day.ToShortDateString(), page);
        }

        [Fact]
        public void Redemption_invoice_bills_the_redemptions_to_the_debtor_and_shows_the_invoice()
        {
            DateTime day = Day(5);
            // The redemption is written under community MYBO.
            var row = Write(day, "Redemption", community: "MYBO");
            List("Redemptions", day);
            var before = Application.OpenForms.Cast<Form>().ToList();

            // The Yes answer confirms the invoicing prompt.
            Answering(() => Field<Button>(screen, "btnRedemptionInvoice").PerformClick(), Answer(DialogResult.Yes));

            var stored = Stored(row);
            Assert.True(stored.Invoiced);
            string invoice = stored.RedemptionInvoiceNumber;
            using (var db = new MelvinixDataContext())
            {
                // The invoice is billed to customer REDEBT, with one MBRED line of 20.0 whose
                // description contains the card number, an Account payment and an Invoice journal
                // entry.
                Assert.Equal("REDEBT", db.InvoiceHeaders.Single(x => x.InvoiceNumber == invoice).CustomerNumber);
                var line = db.InvoiceLines.Single(x => x.InvoiceNumber == invoice && x.Description.Contains(row.CardNumber));
                Assert.Equal(("MBRED", 20.0), (line.PartNumber, line.Total));
                Assert.Equal("Account", db.Payments.Single(x => x.InvoiceNumber == invoice).Payment_Type);
                Assert.Equal("Invoice", db.CustomerJournals.Single(x => x.DocumentNumber == invoice).JournalType);
            }
            // The invoice opens as a modeless window, so it is found with OpenedSince instead of
            // through Answering.
            var view = Assert.Single(OpenedSince(before));
            Assert.Equal("Invoice " + invoice, view.Text);
            view.Close();
        }

        [Fact]
        public void Balance_button_opens_the_balance_check_for_the_row_card()
        {
            DateTime day = Day(6);
            var row = Write(day, "Accrual", card: "100000002");
            var grid = List("Accruals", day);
            frmMBBalanceCheck check = null;

            // The only window opened is the balance check; the answer records it and then closes
            // it.
            Answering(() => ClickCell(grid, RowOf(grid, row), "colBalance"), f => { check = (frmMBBalanceCheck)f; f.Close(); });

            Assert.Equal((true, "100000002"), (check.AutoCheck, check.LoyaltyCardNumber));
        }

        [Fact]
        public void Resubmit_sends_a_failed_transaction_again_and_records_the_answer()
        {
            DateTime day = Day(7);
            var row = Write(day, "Accrual", "FAIL", detail: true);
            var grid = List("Accruals", day);
            // Reads the live WMAN balance of card 100000001 from the service.
            Func<int> wman = () => clsClientRegistration.BalanceEnquiryNew("100000001", out _).Single(p => p.communityId == "WMAN").availUnits;
            int before = wman();

            // Two windows open in order: Yes confirms the resubmission, and OK dismisses the
            // message that follows.
            Answering(() => ClickCell(grid, RowOf(grid, row), "colReSubmit"), Answer(DialogResult.Yes), Answer(DialogResult.OK));

            Assert.Equal("OK", Stored(row).Response0);
            // The balance grows by 10, the same number of points the calculate test expects for
            // one 2000 line.
            Assert.Equal(before + 10, wman());
        }

        [Fact]
        public void Invoice_button_opens_the_invoice_or_the_payment_of_the_row()
        {
            DateTime day = Day(8);
            var sale = Write(day, "Accrual");
            var payment = Write(day, "Redemption");
            using (var db = new MelvinixDataContext())
            {
                // Every date column of the header gets the test's day.
                db.ExecuteCommand("INSERT INTO InvoiceHeaders (InvoiceNumber, CustomerNumber, InvoiceDate, DeliveryDate, Comm1Date, Comm2Date, Comm3Date, Comm4Date, Comm5Date) VALUES ({0}, 'C001', {1}, {1}, {1}, {1}, {1}, {1}, {1})", sale.InvoiceNumber, day);
                db.ExecuteCommand("INSERT INTO InvoiceLines (InvoiceNumber, PartNumber, Total) VALUES ({0}, 'FEED', 20)", sale.InvoiceNumber);
                // The payment's receipt number is the redemption row's invoice number, so the
                // redemption's invoice button opens the payment.
                db.ExecuteCommand("INSERT INTO Payments (Receipt_Number, CustomerNumber, AmountPaid) VALUES ({0}, 'C001', 20)", payment.InvoiceNumber);
            }
            var grid = List("Accruals", day);
            var before = Application.OpenForms.Cast<Form>().ToList();

            // For an accrual, the invoice button opens a modeless records window that lists the
            // invoice's one line.
            ClickCell(grid, RowOf(grid, sale), "colInvoiceNumber");
            var invoice = Assert.Single(OpenedSince(before));
            Assert.Equal(("Invoice " + sale.InvoiceNumber, 1), (invoice.Text, ((MelvinixCore.RecordsForm)invoice).Grid.Rows.Count));
            invoice.Close();

            grid = List("Redemptions", day);
            int rows = -1;
            // The payment window opens modally; rows stays 0 if its title is wrong, so the
            // assertion checks both the title and the row count.
            Answering(() => ClickCell(grid, RowOf(grid, payment), "colInvoiceNumber"), f => { rows = f.Text == "Payment " + payment.InvoiceNumber ? ((MelvinixCore.RecordsForm)f).Grid.Rows.Count : 0; f.Close(); });
            Assert.Equal(1, rows);
        }

        [Fact]
        public void View_button_opens_the_member_profile_of_the_row_card()
        {
            DateTime day = Day(10);
            var row = Write(day, "Accrual", card: "100000002");
            var grid = List("Accruals", day);
            frmMemberProfile profile = null;

            // The profile is closed through its own Close button rather than through a
            // DialogResult.
            Answering(() => ClickCell(grid, RowOf(grid, row), "colViewProfile"), f => { profile = (frmMemberProfile)f; Field<Button>(f, "btnCloseInvForm").PerformClick(); });

            Assert.Equal((clsClientRegistration.RegistrationFrom.Transactions, "100000002"), (profile.RegFrom, profile.LoyaltyCardNumber));
            // Its Close button disposes it: the main window must take input again.
            Assert.True(main.Enabled);
        }

        [Fact]
        public void View_statement_opens_the_statement_of_the_member_part_of_the_card()
        {
            DateTime day = Day(11);
            // The expected statement card, 100000002, is the last nine digits of this card number.
            var row = Write(day, "Accrual", card: "600912345100000002");
            var grid = List("Accruals", day);
            frmMemberStatement statement = null;

            Menu(grid, row, "View Statement", f => { statement = (frmMemberStatement)f; f.Close(); });

            Assert.Equal("100000002", statement.LoyaltyCardNumber);
        }

        [Fact]
        public void Edit_card_number_changes_the_customer_card_and_resubmits()
        {
            DateTime day = Day(12);
            // Customer TS12 is stored with the card the edit dialog is expected to show.
            WriteCustomer("TS12", "100000009");
            var row = Write(day, "Accrual", "FAIL", card: "100000009", customer: "TS12", detail: true);
            var grid = List("Accruals", day);

            // The dialog must open with the current card; it is changed to 100000003 and
            // confirmed, and Yes then answers the next prompt.
            Menu(grid, row, "Edit Card Number", f =>
            {
                Assert.Equal("100000009", Field<TextEdit>(f, "txtCardNumber").Text);
                Field<TextEdit>(f, "txtCardNumber").Text = "100000003";
                Field<Button>(f, "btnOK").PerformClick();
            }, Answer(DialogResult.Yes));

            // The new card number is stored, and the resubmission turns the failed response into
            // OK.
            Assert.Equal(("100000003", "OK"), (Stored(row).CardNumber, Stored(row).Response0));
        }

        [Fact]
        public void Change_customer_moves_the_transaction_to_the_picked_customer()
        {
            DateTime day = Day(13);
            // Both customers carry the same card, so TS13B is a valid target for the move.
            WriteCustomer("TS13A", "100000001");
            WriteCustomer("TS13B", "100000001");
            var row = Write(day, "Accrual", customer: "TS13A");
            var other = Write(day, "Accrual", customer: "TS13A");
            var grid = List("Accruals", day);

            // In the customer list, TS13B is focused and the dialog is closed with OK; the next
            // two prompts get Yes and then No.
            Menu(grid, row, "Change Customer", f =>
            {
                var customers = ((MelvinixCore.RecordsForm)f).Grid;
                customers.CurrentCell = customers.Rows.Cast<DataGridViewRow>().Single(r => ((Customer)r.DataBoundItem).CustomerNumber == "TS13B").Cells[0];
                f.DialogResult = DialogResult.OK;
            }, Answer(DialogResult.Yes), Answer(DialogResult.No));

            // Only the clicked row moves to TS13B; the other row of TS13A stays with TS13A.
            Assert.Equal(("TS13B", "TS13A"), (Stored(row).CustomerNumber, Stored(other).CustomerNumber));
        }

        [Fact]
        public void Remove_transaction_deletes_it_with_its_detail_lines()
        {
            DateTime day = Day(15);
            // A second row a minute earlier on the same day leaves one row listed after the
            // removal.
            Write(day.AddMinutes(-1), "Accrual");
            var row = Write(day, "Accrual", detail: true);
            var grid = List("Accruals", day);

            Menu(grid, row, "Remove Transaction", Answer(DialogResult.Yes));

            Assert.Null(Stored(row));
            using (var db = new MyBonusDataContext())
                Assert.False(db.MBTransactionDetails.Any(x => x.InvoiceNumber == row.InvoiceNumber));
            // After the removal, the grid lists just that other row.
            Assert.Single(Listed(grid));
        }

        [Fact]
        public void Deduct_points_opens_the_refund_for_the_completed_accrual_under_the_mouse()
        {
            DateTime day = Day(16);
            var row = Write(day, "Accrual");
            var focused = Write(day, "Accrual");
            var grid = List("Accruals", day);
            var before = Application.OpenForms.Cast<Form>().ToList();

            // Focusing a different row from the one right-clicked shows that the menu acts on the
            // row under the mouse.
            grid.CurrentCell = grid[0, RowOf(grid, focused)];
            RightClick(grid, RowOf(grid, row), "colCustomerNumber");
            // No answers are given, so no modal window may stay unanswered; the refund opens
            // modelessly.
            Answering(() => Field<ContextMenuStrip>(screen, "popupMenu1").Items.Cast<ToolStripItem>().Single(i => i.Text == "Deduct Points").PerformClick());

            var refund = (frmRefundPoints)Assert.Single(OpenedSince(before));
            Assert.Equal(row.ID, refund.transaction.ID);
            refund.Close();
        }
    }
}
