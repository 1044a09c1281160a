/*
 * Shows one loyalty member's statement for a programme picked from a combo box. On load, the card
 * number is cleaned and the member's balances for all communities are fetched once into
 * MPBalanceList. Get Statement maps the combo text to a Community and builds a MemberCommObject
 * with IDs from the MB configuration. It then asks the service for up to 1000 statement rows,
 * shows that community's points and money balance, and binds the rows sorted by transaction date.
 * Print reuses the response and totals that Get Statement kept in fields, so a statement must be
 * fetched before printing.
 */
using MelvinixDataLib;
using System;
using System.Linq;
using System.Windows.Forms;
using static ElviZo.clsClientRegistration;
using DevExpress.XtraReports.UI;

namespace ElviZo
{
    public partial class frmMemberStatement : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Set by the caller before the form loads; Load cleans it in place, and every request and
        /// the report use the cleaned value.
        /// </summary>
        public string LoyaltyCardNumber = "";
        public string CustomerName = "";
        /// <summary>
        /// Community chosen by the last Get Statement click; its enum name is sent as both
        /// community and product ID and is matched against MemberProfile.communityId.
        /// </summary>
        public clsLoadTransaction.Community Comm;

        private MemberProfileService.MemberStatementRetrieve MStatementRetrieve = new MemberProfileService.MemberStatementRetrieve(); 
        private MemberProfileService.MemberCommObject MCO = new MemberProfileService.MemberCommObject();
        private MemberProfileService.MemberStatementRetrieve MSRReq = new MemberProfileService.MemberStatementRetrieve();
        private MemberProfileService.MemberStatementRetrieveResponse MSRR = new MemberProfileService.MemberStatementRetrieveResponse();
        /// <summary>
        /// Statement response kept after Get Statement so Print can bind the same rows without a
        /// second service call.
        /// </summary>
        private MemberProfileService.MemberStatementRetrieveResponse MPResp = new MemberProfileService.MemberStatementRetrieveResponse();

        private MemberProfileService.MemberProfileListCommunity MProfileList = new MemberProfileService.MemberProfileListCommunity();
        private MemberProfileService.MemberProfileListCommunityResponse MPCResp = new MemberProfileService.MemberProfileListCommunityResponse();

        private string[] Response;
        private string[] ResponseB;

        /// <summary>
        /// Report totals: the P fields carry points and the R fields money, as the balance pair
        /// shows, where availUnits goes to TotalBalanceP and availRands to TotalBalanceR.
        /// </summary>
        private double TotalInvoiceP;
        private double TotalAccPaymentsP;
        private double TotalAcrrueP;
        private double TotalRedeemedP;
        private double TotalBalanceP;
        private double TotalInvoiceR;
        private double TotalAcrrueR;
        private double TotalRedeemedR;
        private double TotalAccPaymentsR;
        private double TotalBalanceR;
        /// <summary>
        /// Balance entries per community, loaded in Load; Get Statement picks the entry whose
        /// communityId equals Comm's name, so balances are not fetched again on each click.
        /// </summary>
        private System.Collections.Generic.List<MemberProfile> MPBalanceList = new System.Collections.Generic.List<MemberProfile>();
        private MemberProfile MPBalance = new MemberProfile();

        public frmMemberStatement()
        {
            InitializeComponent();

        }

        private void frmMemberStatement_Load(object sender, EventArgs e)
        {
            // Cleaned before the balance enquiry so the enquiry, the statement request and the
            // report all use the same number.
            LoyaltyCardNumber = General.CleanNumber(LoyaltyCardNumber);
            
            MPBalanceList = new System.Collections.Generic.List<MemberProfile>();
            // Fetches balances for all of the member's communities; the Response messages are
            // later overwritten by the statement call.
            MPBalanceList = clsClientRegistration.BalanceEnquiryNew(LoyaltyCardNumber, out Response);
            MPBalanceList = clsClientRegistration.BalanceEnquiryNew(LoyaltyCardNumber, out ResponseB);
        }

        private void btnGetStatement_Click(object sender, EventArgs e)
        {
            // Maps the combo text to a Community; text outside the three items leaves Comm at its
            // previous value, or at the enum default before any match.
            switch (cmbMemberType.Text)
            {
                case "Wildman":
                    Comm = clsLoadTransaction.Community.WMAN;
                    break;
                case "MyBonus":
                    Comm = clsLoadTransaction.Community.MYBO;
                    break;
                case "AgriBonus":
                    Comm = clsLoadTransaction.Community.AGRI;
                    break;
            }
            try
            {
                MCO = new MemberProfileService.MemberCommObject();
                MCO.membershipNumber = LoyaltyCardNumber;
                MemberProfileService.StatementRequest StatementReq = new MemberProfileService.StatementRequest();

                // WCF serializers send an optional value only when its Specified flag is true, so
                // limit 1000 is sent and offset is left out, asking for at most the first 1000
                // rows.
                StatementReq.limitSpecified = true;
                StatementReq.offsetSpecified = false;

                StatementReq.limit = 1000;

                MBConfiguration MB = new MBConfiguration();

                MB = UniqueID.GetMBConfig();
                // The unique ID is derived from the membership number and the configured key
                // bounds, so it has to be built after membershipNumber is set.
                string UniqueIDStr = UniqueID.GetUniqueIDAPIid(MCO.membershipNumber, MB.AuthKStart, MB.AuthKEnd);
                MCO.uniqueId = UniqueIDStr;
                MCO.sessionId = "";
                MCO.userId = MB.TerminalID;
                MCO.communityId = Comm.ToString();
                MCO.productId = Comm.ToString();
                MCO.apiId = MB.ApiId;

                MStatementRetrieve = new MemberProfileService.MemberStatementRetrieve();
                MStatementRetrieve.memberCommObject = MCO;
                MStatementRetrieve.memberStatementRequest = StatementReq;

                MPResp = new MemberProfileService.MemberStatementRetrieveResponse();

                Response = clsClientRegistration.RetrieveMemberStatement(MStatementRetrieve, out MPResp);

                // Balances and grid change only when the service returned a statement list;
                // otherwise the previous display stays as it was.
                if (MPResp.memberStatementResponse.statements != null)
                {
                    MPBalance = new MemberProfile();
                    MPBalance = MPBalanceList.Where(x => x.communityId == Comm.ToString()).FirstOrDefault();

                    if (MPBalance != null)
                    {
                        TotalBalanceP = MPBalance.availUnits;
                        TotalBalanceR = (double)MPBalance.availRands;
                    }
                    else
                    {
                        MessageBox.Show("No balance was found for the selected member type.");
                    }

                    // Lines with points above zero count as accrued and lines below zero as
                    // redeemed, in points and in their rand value (actValue), for the printout.
                    var Accrued = MPResp.memberStatementResponse.statements.Where(x => x.transactionPoints > 0).ToList();
                    var Redeemed = MPResp.memberStatementResponse.statements.Where(x => x.transactionPoints < 0).ToList();
                    TotalAcrrueP = Accrued.Sum(x => x.transactionPoints);
                    TotalAcrrueR = Accrued.Sum(x => x.actValue);
                    TotalRedeemedP = Redeemed.Sum(x => x.transactionPoints);
                    TotalRedeemedR = Redeemed.Sum(x => x.actValue);

                    // N0 rounds to whole points and N2 keeps two decimals; for example, 1234.5
                    // shows as 1,235 and 1,234.50 under an English culture.
                    txtPointsBalance.Text = TotalBalanceP.ToString("N0");
                    txtRandsBalance.Text = TotalBalanceR.ToString("N2");

                    // Rows are sorted ascending by transactionDate; the BindingSource feeds the
                    // grid, whose columns bind by field name to MemberStatement properties.
                    bsMemberStatement.DataSource = MPResp.memberStatementResponse.statements.OrderBy(x => x.transactionDate).ToList();
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show("The statement could not be retrieved: " + ex.Message);
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (MPResp == null || MPResp.memberStatementResponse == null || MPResp.memberStatementResponse.statements == null)
            {
                MessageBox.Show("Get the statement before printing.");
                return;
            }
            MBConfiguration MB = new MBConfiguration();

            MB = UniqueID.GetMBConfig();

            // The report reads rows from bsData and configuration from bsMBConf, and its
            // parameters are looked up by name, so renaming a report parameter needs the same
            // change here.
            Reports.rptMemStatement report = new Reports.rptMemStatement();
            report.bsData.DataSource = MPResp.memberStatementResponse.statements.OrderBy(x => x.transactionDate).ToList();
            report.Parameters["InvP"].Value = TotalInvoiceP;
            report.Parameters["InvR"].Value = TotalInvoiceR;
            report.Parameters["AccPayP"].Value = TotalAccPaymentsP;
            report.Parameters["AccPayR"].Value = TotalAccPaymentsR;
            report.Parameters["AccP"].Value = TotalAcrrueP;
            report.Parameters["AccR"].Value = TotalAcrrueR;
            report.Parameters["RedP"].Value = TotalRedeemedP;
            report.Parameters["RedR"].Value = TotalRedeemedR;
            report.Parameters["BalP"].Value = TotalBalanceP;
            report.Parameters["BalR"].Value = TotalBalanceR;
            report.Parameters["MembershipNumber"].Value = LoyaltyCardNumber;
            report.Parameters["CustName"].Value = CustomerName;
            report.bsMBConf.DataSource = MB;
            ReportPrintTool ReportPreview = new ReportPrintTool(report, false);
            // All parameters are supplied in code, so the preview opens without asking the user
            // for them.
            ReportPreview.AutoShowParametersPanel = false;
            ReportPreview.ShowPreview();

        }

        /// <summary>
        /// Requests the member's profile in every community and copies each BasicProfile field by
        /// field into a MemberProfile, the same type held in MPBalanceList. Here sessionId reuses
        /// the unique ID and the language is fixed to English.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {

            try
            {
                MCO = new MemberProfileService.MemberCommObject();
                MCO.membershipNumber = LoyaltyCardNumber;

                MBConfiguration MB = new MBConfiguration();

                MB = UniqueID.GetMBConfig();
                string UniqueIDStr = UniqueID.GetUniqueIDAPIid(MCO.membershipNumber, MB.AuthKStart, MB.AuthKEnd);
                MCO.uniqueId = UniqueIDStr;
                MCO.sessionId = UniqueIDStr;
                MCO.userId = MB.TerminalID;
                MCO.memberPreferredLanguage = "en";
                MCO.apiId = MB.ApiId;

                MProfileList = new MemberProfileService.MemberProfileListCommunity();
                MProfileList.memberCommObject = MCO;

                MPCResp = new MemberProfileService.MemberProfileListCommunityResponse();
                Response = clsClientRegistration.MemberProfileListCommunityRetrieve(MProfileList, out MPCResp);

                System.Collections.Generic.List<MemberProfile> MPList = new System.Collections.Generic.List<MemberProfile>();

                foreach (MemberProfileService.BasicProfile BP in MPCResp.MemberProfileByCommunityResponse.MemberProfileList)
                {
                    MemberProfile MP = new MemberProfile();
                    MP.availRands = BP.availRands;
                    MP.availUnits = BP.availUnits;
                    MP.baseUnits = BP.baseUnits;
                    MP.bonusUnits = BP.bonusUnits;
                    MP.communityDescr = BP.communityDescr;
                    MP.communityId = BP.communityId;
                    MP.expUnits = BP.expUnits;
                    MP.lastname = BP.lastname;
                    MP.membershipNumber = BP.membershipNumber;
                    MP.memberStatus = BP.memberStatus;
                    MP.memberStatusDescr = BP.memberStatusDescr;
                    MP.memberType = BP.memberType;
                    MP.memberTypeDescr = BP.memberTypeDescr;
                    MP.productDescr = BP.productDescr;
                    MP.productId = BP.productId;
                    MP.usedUnits = BP.usedUnits;
                    MPList.Add(MP);
                }

            }
            catch (Exception ex)
            {

            }

        }

        /// <summary>
        /// Wired to the Close button, which the designer also gives DialogResult.Cancel.
        /// </summary>
        private void btnCloseInvForm_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }
    }
}
