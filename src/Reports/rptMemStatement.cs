namespace ElviZo.Reports
{
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System.Windows.Forms;

    /// <summary>
    /// A member's statement: the statement lines in bsData, the configuration in bsMBConf, and the
    /// points (P) and rands (R) totals, membership number and customer name that the statement
    /// form sets.
    /// </summary>
    public class rptMemStatement : XtraReport
    {
        public BindingSource bsData = new BindingSource();
        public BindingSource bsMBConf = new BindingSource();

        public rptMemStatement()
        {
            foreach (string name in new[] { "InvP", "InvR", "AccPayP", "AccPayR", "AccP", "AccR", "RedP", "RedR", "BalP", "BalR" })
            {
                this.Parameters.Add(new Parameter { Name = name, Type = typeof(double) });
            }
            this.Parameters.Add(new Parameter { Name = "MembershipNumber", Type = typeof(string) });
            this.Parameters.Add(new Parameter { Name = "CustName", Type = typeof(string) });
        }
    }
}
