/*
 * Holds private enumerations for ctrlReports: the RedAnalysisFilter choices and the SelectedReport
 * kinds.
 */
using System.Windows.Forms;

using VeldeVex;


namespace ElviZo
{
    /// <summary>
    /// Reports control.
    /// </summary>
    public partial class ctrlReports : DevExpress.XtraEditors.XtraUserControl
    { private enum RedAnalysisFilter
        { All
        , NoID
        , NoProfileCard
        , Variance
        , LocalRedemp
        , NegativeBalance
        }
        /// <summary>
        /// Private, so only ctrlReports code can use these four report kinds.
        /// </summary>
        private enum SelectedReport
        { Accrual
        , Redemption
        , Cust
        , Stats
        }
    }
}
