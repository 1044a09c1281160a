namespace ElviZo.Reports
{
    using DevExpress.XtraReports.Parameters;
    using DevExpress.XtraReports.UI;
    using System.Windows.Forms;

    /// <summary>
    /// The transaction list: one line per MBTransaction in bsData, the configuration in bsMBConf,
    /// and the date range and status option that the transactions screen sets.
    /// </summary>
    public class rptTransactions : XtraReport
    {
        public BindingSource bsData = new BindingSource();
        public BindingSource bsMBConf = new BindingSource();

        public rptTransactions()
        {
            this.Parameters.AddRange(new Parameter[] {
                new Parameter { Name = "DateFrom", Type = typeof(string) },
                new Parameter { Name = "DateTo", Type = typeof(string) },
                new Parameter { Name = "TType", Type = typeof(string) }});
        }
    }
}
