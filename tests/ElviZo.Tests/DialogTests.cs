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

namespace ElviZo.Tests
{
    /// <summary>
    /// A user's part in a dialog: steps played in turn on the UI thread while the dialog is shown.
    /// Each step waits for its condition; its action is posted, so that it may open a modal box.
    /// </summary>
    class User
    {
        const BindingFlags Hidden = BindingFlags.Instance | BindingFlags.NonPublic;
        readonly List<(Func<bool> ready, Action act)> steps = new List<(Func<bool>, Action)>();
        public readonly List<string> Messages = new List<string>();

        public User When(Func<bool> ready, Action act) { steps.Add((ready, act)); return this; }

        /// <summary>Waits until the form's background workers are done, then acts.</summary>
        public User Then(Form form, Action act) => When(() => Idle(form), act);

        /// <summary>Answers the next message box, keeping its text (Mono's box holds it in msgbox_text).</summary>
        public User Answer(DialogResult answer) => When(() => Box() != null, () =>
        {
            Form box = Box();
            Messages.Add(box.GetType().GetField("msgbox_text", Hidden)?.GetValue(box) as string ?? box.Text);
            box.DialogResult = answer;
        });

        /// <summary>Shows the dialog as its screen does and plays the steps; the last one closes it.</summary>
        public void Play(Form dialog, bool modal)
        {
            var context = new WindowsFormsSynchronizationContext();
            SynchronizationContext.SetSynchronizationContext(context);
            int next = 0;
            DateTime end = DateTime.Now.AddSeconds(60);
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (next < steps.Count && steps[next].ready())
                {
                    Action act = steps[next++].act;
                    context.Post(_ => act(), null);
                }
                else if (DateTime.Now > end)
                    foreach (Form open in Application.OpenForms.Cast<Form>().Reverse().ToList())
                        open.Close();
            };
            timer.Start();
            if (modal)
                dialog.ShowDialog();
            else
                for (dialog.Show(); !dialog.IsDisposed && dialog.Visible; Thread.Sleep(10))
                    Application.DoEvents();
            timer.Dispose();
            Assert.Equal(steps.Count, next);
        }

        public static Form Box() => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");

        public static bool Idle(Form form) => form.GetType().GetFields(Hidden).Select(f => f.GetValue(form)).OfType<BackgroundWorker>().All(w => !w.IsBusy);

        public static T Get<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        public static string Text(Control form, string name) => Get<Control>(form, name).Text;

        public static void Click(Control form, string name) => Get<Button>(form, name).PerformClick();

        public static void Type(Control form, string name, string text, bool enter = false)
        {
            Control box = Get<Control>(form, name);
            box.Text = text;
            if (enter)
                typeof(Control).GetMethod("OnKeyDown", Hidden).Invoke(box, new object[] { new KeyEventArgs(Keys.Enter) });
        }
    }

    /// <summary>The dialogs, opened as the transactions and reports screens open them.</summary>
    public class DialogTests
    {
        static int Units(string card, string community) =>
            clsClientRegistration.BalanceEnquiryNew(card, out _).Where(p => p.communityId == community).Sum(p => p.availUnits);

        [Fact]
        public void Balance_check_of_a_typed_card_refuses_an_unknown_one()
        {
            var form = new frmMBBalanceCheck();
            var user = new User()
                .Then(form, () => User.Type(form, "txtCardNumber", "999999999", enter: true))
                .Answer(DialogResult.OK)
                .Then(form, () => User.Type(form, "txtCardNumber", "1000-0000-2", enter: true))
                .Then(form, form.Close);
            user.Play(form, modal: true);

            Assert.StartsWith("Error Occured - 101", user.Messages.Single());
            Assert.Equal(Units("100000002", "WMAN").ToString(), User.Text(form, "txtWMAvailableUnits"));
            Assert.Equal("100000002", User.Text(form, "txtWMMembershipNumber"));
        }

        [Fact]
        public void Balance_check_from_a_transaction_prints_the_balance_slip()
        {
            string printer = Path.Combine(System.Configuration.ConfigurationManager.AppSettings["PrinterSpool"], "Receipt");
            Directory.CreateDirectory(printer);
            var before = Directory.GetFiles(printer);
            var form = new frmMBBalanceCheck { AutoCheck = true, LoyaltyCardNumber = "100000001" };
            new User()
                .Then(form, () => User.Click(form, "btnPrint"))
                .When(() => Directory.GetFiles(printer).Length > before.Length, form.Close)
                .Play(form, modal: true);

            int total = clsClientRegistration.BalanceEnquiryNew("100000001", out _).Sum(p => p.availUnits);
            Assert.Equal(total.ToString(), User.Text(form, "txtTotalAvailableUnits"));
            string slip = File.ReadAllText(Directory.GetFiles(printer).Except(before).Single());
            Assert.Contains("CardNumber: 100000001", slip);
            Assert.Contains("100000001", slip.Split('\n').Last(l => l.Trim() != ""));
        }

        [Fact]
        public void Deduct_points_sends_records_and_details_the_amount_entered()
        {
            string invoice = "INV" + DateTime.Now.Ticks % 100000;
            var accrual = Ledger.Row("Accrual", 20000, DateTime.Now, card: "100000002");
            accrual.InvoiceNumber = invoice;
            using (var db = new MyBonusDataContext())
            {
                db.MBTransactions.InsertOnSubmit(accrual);
                db.SubmitChanges();
            }
            var row = clsLoadTransaction.GetTransactions(Accrual, clsLoadTransaction.FOptions.Completed, false, DateTime.Today, DateTime.Today).Single(x => x.ID == accrual.ID);
            int before = Units("100000002", "WMAN");
            decimal total = clsClientRegistration.BalanceEnquiryNew("100000002", out _).Sum(p => p.availRands);

            var form = new frmRefundPoints { transaction = row };
            var spin = User.Get<NumericUpDown>(form, "seDeductAmount");
            decimal proposed = 0;
            string preview = null;
            var user = new User()
                .Then(form, () => { proposed = spin.Value; spin.Value = 20.00m; preview = User.Text(form, "txtLoyaltyPoint"); User.Click(form, "btnDeductAmount"); })
                .Answer(DialogResult.Yes)
                .Answer(DialogResult.OK)
                .When(() => true, form.Close);
            user.Play(form, modal: false);

            Assert.Equal(Math.Min(200m, total), proposed);
            Assert.Equal("333", preview);
            Assert.Equal("Transaction Succesful!", user.Messages.Last());
            // The stand-in takes a refund's points at (cents / 100) / 2: 2000 cents are 10 points.
            Assert.Equal(before - 10, Units("100000002", "WMAN"));
            using (var db = new MyBonusDataContext())
            {
                var refund = db.MBTransactions.Single(x => x.InvoiceNumber == invoice && x.TransactionType == "Refund");
                Assert.Equal(("OK", 2000.0), (refund.Response0, refund.Amount));
                Assert.Equal(2000, db.MBTransactionDetails.Single(x => x.InvoiceNumber == invoice && x.ProductCode == "REFUND DUPLICATE").Amount);
            }
        }

        [Fact]
        public void Change_card_number_hands_back_the_new_number_on_OK_only()
        {
            var form = new frmChangeCardNumber { CardNumber = "100000001" };
            string shown = null;
            new User().When(() => true, () => { shown = User.Text(form, "txtCardNumber"); User.Type(form, "txtCardNumber", " 100000009 "); User.Click(form, "btnOK"); })
                .Play(form, modal: true);
            Assert.Equal(("100000001", DialogResult.OK, "100000009"), (shown, form.DialogResult, form.CardNumber));

            form = new frmChangeCardNumber { CardNumber = "100000001" };
            new User().When(() => true, () => { User.Type(form, "txtCardNumber", "100000009"); User.Click(form, "btnCloseInvForm"); })
                .Play(form, modal: true);
            Assert.Equal((DialogResult.Cancel, "100000001"), (form.DialogResult, form.CardNumber));
        }
    }
}
