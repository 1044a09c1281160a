/*
 * The redemption analysis report: the analysed customers (bsData), the module's configuration
 * (bsMBConf) and the filter that produced the rows (parameter TType).
 */
using System.Windows.Forms;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace ElviZo.Reports
{
    public class rptRedemptionAnalysis : XtraReport
    {
        public BindingSource bsData = new BindingSource();
        public BindingSource bsMBConf = new BindingSource();

        public rptRedemptionAnalysis()
        {
            Parameters.Add(new Parameter { Name = "TType" });
        }
    }
}
