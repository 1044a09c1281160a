namespace ElviZo
{
    using DevExpress.XtraEditors;
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// The module's main window. It hosts the transactions screen and the reports screen, one at a
    /// time, switched by the two buttons on top. The reports screen is created once, when first
    /// chosen, since creating it runs its clean-up of the Customer table.
    /// </summary>
    public class frmMainMyBonus : XtraForm
    {
        private readonly PanelControl pnlScreen = new PanelControl { Dock = DockStyle.Fill };
        private readonly ctrlTransactions Transactions = new ctrlTransactions { Dock = DockStyle.Fill };
        private ctrlReports Reports;

        public frmMainMyBonus()
        {
            this.Text = "MyBonus";
            this.ClientSize = new Size(1200, 720);
            var pnlTop = new PanelControl { Dock = DockStyle.Top, Height = 32 };
            var btnReports = new SimpleButton { Text = "Reports", Dock = DockStyle.Left, Width = 120 };
            var btnTransactions = new SimpleButton { Text = "Transactions", Dock = DockStyle.Left, Width = 120 };
            btnTransactions.Click += (s, e) => ShowScreen(Transactions);
            btnReports.Click += (s, e) => ShowScreen(Reports ?? (Reports = new ctrlReports { Dock = DockStyle.Fill }));
            pnlTop.Controls.Add(btnReports);
            pnlTop.Controls.Add(btnTransactions);
            this.Controls.Add(pnlScreen);
            this.Controls.Add(pnlTop);
            ShowScreen(Transactions);
        }

        private void ShowScreen(Control screen)
        {
            pnlScreen.Controls.Clear();
            pnlScreen.Controls.Add(screen);
        }
    }
}
