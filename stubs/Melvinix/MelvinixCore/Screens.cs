/*
 * Stand-in for the point-of-sale program's screens that the loyalty module opens: the date-range
 * picker, the invoice, customer and payment views, the customer profile and the customer picker.
 * Each is a plain form that shows or picks the real rows of the point-of-sale tables.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using MelvinixDataLib;

namespace MelvinixCore
{
    /// <summary>A date box with the DateTime property that the module reads and sets.</summary>
    public class DateBox : DateTimePicker
    {
        public DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }
    }

    /// <summary>Picks a date range; DateTo is the day after the last day picked.</summary>
    public class ctrDTPicker : UserControl
    {
        public DateBox deFrom = new DateBox { Format = DateTimePickerFormat.Short, Dock = DockStyle.Left, Width = 110 };
        public DateBox deTo = new DateBox { Format = DateTimePickerFormat.Short, Dock = DockStyle.Left, Width = 110 };

        public ctrDTPicker()
        {
            Height = 24;
            Controls.Add(deTo);
            Controls.Add(deFrom);
        }

        public DateTime DateFrom => deFrom.DateTime.Date;
        public DateTime DateTo => deTo.DateTime.Date.AddDays(1);
    }

    /// <summary>A window listing rows in a grid; with a selection it closes with OK on the chosen row.</summary>
    public class RecordsForm : Form
    {
        public readonly DataGridView Grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };

        public RecordsForm(string title, IList rows, bool select = false)
        {
            Text = title;
            Width = 900;
            Height = 500;
            Grid.DataSource = rows;
            Controls.Add(Grid);
            if (select)
            {
                var ok = new Button { Text = "Select", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
                Controls.Add(ok);
                AcceptButton = ok;
                Grid.CellDoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
            }
        }

        public object Selected => Grid.CurrentRow?.DataBoundItem;
    }

    public static class clsFormView
    {
        public static void ViewInvoice(string invoiceNumber)
        {
            using (var db = new MelvinixDataContext())
            {
                new RecordsForm("Invoice " + invoiceNumber, db.InvoiceLines.Where(x => x.InvoiceNumber == invoiceNumber).ToList()).Show();
            }
        }

        public static void ViewCustomer(string customerNumber, bool modal = false)
        {
            using (var db = new MelvinixDataContext())
            {
                var form = new RecordsForm("Customer " + customerNumber, db.Customers.Where(x => x.CustomerNumber == customerNumber).ToList());
                if (modal) form.ShowDialog(); else form.Show();
            }
        }
    }

    public interface IShowCustPaymentForm
    {
        string Receiptnumber { get; set; }
        DialogResult ShowDialog();
    }

    public interface IProfileForm
    {
        bool IsCustomer { get; set; }
        string CustNumber { get; set; }
        void Show();
    }

    public interface IMaintainForm
    {
        bool IsCustomer { get; set; }
        bool SelectRequired { get; set; }
        string Text { get; set; }
        DialogResult ShowDialog();
    }

    public static class AppNavigation
    {
        public static IShowCustPaymentForm CreateShowCustPayment() => new CustPaymentForm();
        public static IProfileForm CreateProfile() => new ProfileForm();
        public static IMaintainForm CreateMaintain() => new MaintainForm();

        private class CustPaymentForm : Form, IShowCustPaymentForm
        {
            public string Receiptnumber { get; set; }

            public new DialogResult ShowDialog()
            {
                using (var db = new MelvinixDataContext())
                    return new RecordsForm("Payment " + Receiptnumber, db.Payments.Where(x => x.Receipt_Number == Receiptnumber).ToList()).ShowDialog();
            }
        }

        private class ProfileForm : Form, IProfileForm
        {
            public bool IsCustomer { get; set; }
            public string CustNumber { get; set; }

            public new void Show() => clsFormView.ViewCustomer(CustNumber);
        }

        /// <summary>The customer list; the picked customer's ID goes to melvinix.PubClass.CUSTId.</summary>
        private class MaintainForm : Form, IMaintainForm
        {
            public bool IsCustomer { get; set; }
            public bool SelectRequired { get; set; }

            public new DialogResult ShowDialog()
            {
                using (var db = new MelvinixDataContext())
                using (var form = new RecordsForm(Text, db.Customers.OrderBy(x => x.CustomerName).ToList(), SelectRequired))
                {
                    var result = form.ShowDialog();
                    if (result == DialogResult.OK && form.Selected is Customer customer)
                        melvinix.PubClass.CUSTId = customer.CustID;
                    return result;
                }
            }
        }
    }
}
