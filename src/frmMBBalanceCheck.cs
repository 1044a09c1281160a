/*
 * Looks up a loyalty card's balances on a background worker and shows them per product, with
 * combined totals. The card number comes either from LoyaltyCardNumber with AutoCheck set before
 * the form loads, or from the text box when Enter is pressed; both paths start bgwGetBalance. The
 * worker cleans the number and fills MPBalanceList, Response and BD. The completion handler then
 * reads those fields on the UI thread to fill the three product columns and the totals. The Print
 * button prints from BD, so it reflects the last finished lookup.
 */
using MelvinixDataLib;
using ElviZo.LoadTransactionsService;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports;

namespace ElviZo
{
    public partial class frmMBBalanceCheck : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Replaced by each lookup with the result of clsLoadTransaction.BalanceEnquiry; until then
        /// it is a new, empty BalanceData, which is what Print would use.
        /// </summary>
        BalanceData BD = new BalanceData();
        /// <summary>
        /// One entry per member profile returned for the card; the completion handler maps each
        /// entry to a column by its productId.
        /// </summary>
        List<clsClientRegistration.MemberProfile> MPBalanceList = new List<clsClientRegistration.MemberProfile>();
        /// <summary>
        /// The caller sets this and AutoCheck before showing the form so that Load starts a lookup
        /// without any typing.
        /// </summary>
        public string LoyaltyCardNumber = "";
        public bool AutoCheck = false;
        /// <summary>
        /// Written by the worker through the out parameter; element 0 equal to "OK" means success,
        /// otherwise elements 0 and 1 form the error text.
        /// </summary>
        string[] Response;

        public frmMBBalanceCheck()
        {
            InitializeComponent();
        }

        private void frmMBBalanceCheck_Load(object sender, EventArgs e)
        {
            // The card number is copied into the text box only for display; the worker reads
            // LoyaltyCardNumber, not the box.
            if (this.AutoCheck == true)
            {
                this.txtCardNumber.Text = this.LoyaltyCardNumber;
                // RunWorkerAsync throws if the worker is already running, so this guard makes a
                // start during a running lookup do nothing.
                if (this.bgwGetBalance.IsBusy != true)
                {
                    // Start the asynchronous operation.
                    this.bgwGetBalance.RunWorkerAsync();
                }
            }
        }

        private void txtCardNumber_KeyDown(object sender, KeyEventArgs e)
        {
            // Scanners end with Enter, so they trigger the lookup.
            if (e.KeyCode == Keys.Enter)
            {
                if (this.bgwGetBalance.IsBusy != true)
                {
                    // The worker reads this field rather than the control, so it must be copied
                    // before the worker starts.
                    LoyaltyCardNumber = this.txtCardNumber.Text;
                    // Start the asynchronous operation.
                    this.bgwGetBalance.RunWorkerAsync();
                }
            }
        }

        private void btnCloseInvForm_Click(object sender, EventArgs e)
        {
            this.Dispose();
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // The slip prints from BD, filled by the balance lookup, together with the current card
            // number.
            LoyaltyReceipts.PrintLoyaltyPointReceipt(this.BD, this.LoyaltyCardNumber);
        }

        #region BackGround Worker for MyBonus

        private void bgwGetBalance_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            // GetBalance always returns 0, and the completion handler does not read e.Result.
            e.Result = GetBalance(worker, e);
        }

        private Int64 GetBalance(BackgroundWorker worker, DoWorkEventArgs e)
        {
            Int64 rInt = 0;
            // Cancellation is checked once, before the enquiries; once they start they run to the
            // end.
            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // Stored back into the field, so the printed slip also uses the cleaned
                    // number.
                    this.LoyaltyCardNumber = General.CleanNumber(this.LoyaltyCardNumber);

                    this.MPBalanceList = new List<clsClientRegistration.MemberProfile>();
                    this.MPBalanceList = clsClientRegistration.BalanceEnquiryNew(this.LoyaltyCardNumber, out this.Response);
                    // A second, separate enquiry for the printable balance; its status output is
                    // discarded.
                    this.BD = clsLoadTransaction.BalanceEnquiry(this.LoyaltyCardNumber, out _);
                }
                catch (Exception)
                {
                    // The rethrown exception reaches the completion handler as e.Error.
                    throw;
                }


            }
            return rInt;
        }

        private void bgwGetBalance_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // On failure the form keeps whatever the previous lookup displayed.
            if (e.Error != null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error Occured - " + e.Error.Message,
                                     "MyBonus Error",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
                return;
            }
            // Response is set only by the worker, so this runs after the enquiry returns; if the
            // worker was cancelled, Response may still be null and this line throws.
            if (Response[0].ToString() == "OK")
            {
                // Every column is reset to NotOK and blank first, so a product missing from this
                // card's list does not keep the previous card's values.
                this.picMBNotOK.Visible = true;
                this.picMBOK.Visible = false;
                this.picWMNotOK.Visible = true;
                this.picWMOK.Visible = false;
                this.picABNotOK.Visible = true;
                this.picABOK.Visible = false;
                txtMBMembershipNumber.Text = txtMBAccruedUnits.Text = txtMBUsedUnits.Text = txtMBAvailableUnits.Text = txtMBAvailableRands.Text = "";
                txtWMMembershipNumber.Text = txtWMAccruedUnits.Text = txtWMUsedUnits.Text = txtWMAvailableUnits.Text = txtWMAvailableRands.Text = "";
                txtAGMembershipNumber.Text = txtAGAccruedUnits.Text = txtAGUsedUnits.Text = txtAGAvailableUnits.Text = txtAGAvailableRands.Text = "";

                int totalAvailUnits = 0;
                decimal totalAvailRands = 0;

                for (int i = 0; i < MPBalanceList.Count; i ++)
                {
                    // Product IDs must match exactly. If a product appears twice, the later entry
                    // overwrites the column, but both entries are added to the totals.
                    if (MPBalanceList[i].productId == "MYBO")
                    {
                        txtMBMembershipNumber.Text = MPBalanceList[i].membershipNumber;
                        txtMBAccruedUnits.Text = MPBalanceList[i].baseUnits.ToString();
                        txtMBUsedUnits.Text = MPBalanceList[i].usedUnits.ToString();
                        txtMBAvailableUnits.Text = MPBalanceList[i].availUnits.ToString();
                        // N2 gives two decimals with culture group separators, for example 1234.5
                        // becomes "1,234.50" under an English culture.
                        txtMBAvailableRands.Text = MPBalanceList[i].availRands.ToString("N2");
                        picMBNotOK.Visible = false;
                        picMBOK.Visible = true;
                    }
                    else if (MPBalanceList[i].productId == "WMAN")
                    {
                        txtWMMembershipNumber.Text = MPBalanceList[i].membershipNumber;
                        txtWMAccruedUnits.Text = MPBalanceList[i].baseUnits.ToString();
                        txtWMUsedUnits.Text = MPBalanceList[i].usedUnits.ToString();
                        txtWMAvailableUnits.Text = MPBalanceList[i].availUnits.ToString();
                        txtWMAvailableRands.Text = MPBalanceList[i].availRands.ToString("N2");
                        picWMNotOK.Visible = false;
                        picWMOK.Visible = true;
                    }
                    else if (MPBalanceList[i].productId == "AGRI")
                    {
                        txtAGMembershipNumber.Text = MPBalanceList[i].membershipNumber;
                        txtAGAccruedUnits.Text = MPBalanceList[i].baseUnits.ToString();
                        txtAGUsedUnits.Text = MPBalanceList[i].usedUnits.ToString();
                        txtAGAvailableUnits.Text = MPBalanceList[i].availUnits.ToString();
                        txtAGAvailableRands.Text = MPBalanceList[i].availRands.ToString("N2");
                        picABNotOK.Visible = false;
                        picABOK.Visible = true;
                    }                    
                    // Totals include every entry, including product IDs that have no column. For
                    // example, MYBO 120 units and R12.00 plus WMAN 30 units and R3.50 give 150 and
                    // 15.50.
                    totalAvailUnits = totalAvailUnits + MPBalanceList[i].availUnits;
                    totalAvailRands = totalAvailRands + MPBalanceList[i].availRands;
                }
                txtTotalAvailableRands.Text = totalAvailRands.ToString("N2");
                txtTotalAvailableUnits.Text = totalAvailUnits.ToString();
            }
            else
            {
                // This branch reads Response[1], so a failing status is expected to carry at least
                // two elements.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error Occured - " + Response[0].ToString() + " , " + Response[1].ToString(),
                                     "MyBonus Error",
                                     MessageBoxButtons.OK,
                                     MessageBoxIcon.Error);
            }
                    
        }

        #endregion

    }
}
