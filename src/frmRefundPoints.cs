/*
 * Shows one loyalty transaction in bound fields and lets the user deduct an amount from the
 * member's loyalty balance. On load it binds the transaction and starts a background balance
 * enquiry keyed by card number. The completion handler fills the per-product balance boxes, sums
 * them, and sets the deduct amount to the smaller of the transaction amount and that total. The
 * deduct button sends the chosen amount to the refund call for the transaction's community. The
 * enquiry results pass from the worker thread to the UI thread through the ResponseR and
 * MPBalanceList fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using ElviZo.LoadTransactionsService;

namespace ElviZo
{
    public partial class frmRefundPoints : XtraForm
    {
        public MBTransaction transaction = new MBTransaction();
        private BalanceData BD = new BalanceData();
        private List<clsClientRegistration.MemberProfile> MPBalanceList = new List<clsClientRegistration.MemberProfile>();
        private clsLoadTransaction.Community Comm = clsLoadTransaction.Community.WMAN;
        private string[] ResponseR = new string[2];
        public string LoyaltyCardNumber = "";
        private decimal TotalRands = 0;
        public bool IsFromCustomer = false;

        public frmRefundPoints()
        {
            InitializeComponent();
        }

        private void frmRefundPoints_Load(object sender, EventArgs e)
        {
            // When opened with IsFromCustomer set, the amount is scaled down by 100 before
            // binding, so the bound Amount field and the later cap both use the scaled value.
            if (IsFromCustomer)
            {
                transaction.Amount = transaction.Amount/100;
            }
            bsMBTransaction.DataSource = transaction;
            // RunWorkerAsync throws if the worker is still running, so a second start is skipped
            // while an enquiry is in progress.
            if (!bgwGetBalance.IsBusy)
            {
                bgwGetBalance.RunWorkerAsync();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Dispose();
            Close();
        }

        private void bgwGetBalance_DoWork(object sender, DoWorkEventArgs e)
        {
            var worker = sender as BackgroundWorker;
            e.Result = GetBalance(worker, e);
        }

        /// <summary>
        /// The balance data comes back through MPBalanceList and ResponseR rather than the return
        /// value, which stays 0.
        /// </summary>
        private long GetBalance(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long result = 0;
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // The cleaned card number is kept in a field because btnDeductAmount_Click
                    // sends it with the refund, so a deduction uses the number set by this
                    // enquiry.
                    LoyaltyCardNumber = General.CleanNumber(transaction.CardNumber);

                    MPBalanceList = new List<clsClientRegistration.MemberProfile>();
                    MPBalanceList = clsClientRegistration.BalanceEnquiryNew(LoyaltyCardNumber, out ResponseR);
                    
                }
                catch (Exception)
                {
                    throw;
                }
            }
            return result;
        }

        private void bgwGetBalance_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // ResponseR is replaced by the enquiry's out value; if the worker threw before that,
            // the worker's error is reported instead of reading the initial empty array.
            if (e.Error != null)
            {
                XtraMessageBox.Show("Error Occured - " + e.Error.Message, "MyBonus Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (ResponseR[0].ToString() == "OK")
            {

                // Products other than MYBO, WMAN and AGRI get no box of their own but still count
                // toward TotalRands.
                for (int x = 0; x < MPBalanceList.Count; x++)
                {
                    if (MPBalanceList[x].productId == "MYBO")
                    {
                        txtMBAvailableRands.Text = MPBalanceList[x].availRands.ToString("N2");
                    }
                    else if (MPBalanceList[x].productId == "WMAN")
                    {
                        txtWMAvailableRands.Text = MPBalanceList[x].availRands.ToString("N2");
                    }
                    else if (MPBalanceList[x].productId == "AGRI")
                    {
                        txtAGAvailableRands.Text = MPBalanceList[x].availRands.ToString("N2");
                    }

                    TotalRands += MPBalanceList[x].availRands;
                }

                // The spin edit starts at the transaction amount capped by the summed balance,
                // e.g. amount 150 with balances 40, 30 and 20 gives 90.
                seDeductAmount.Value = (decimal)transaction.Amount > TotalRands ? TotalRands : (decimal)transaction.Amount;
            }
            else
            {
                XtraMessageBox.Show("Error Occured - " + ResponseR[0].ToString() + " , " + ResponseR[1].ToString(), "MyBonus Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btnDeductAmount_Click(object sender, EventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("Continue to deduct selected amount from client's loyalty?", "Deduct Loyalty", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);


            if (result == DialogResult.Yes)
            {
                // Any CommunityID other than WMAN or MYBO leaves Comm at its current value, which
                // starts as WMAN.
                switch (transaction.CommunityID)
                {
                    case "WMAN":
                        Comm = clsLoadTransaction.Community.WMAN;
                        break;
                    case "MYBO":
                        Comm = clsLoadTransaction.Community.MYBO;
                        break;
                }


                ResponseR = clsLoadTransaction.CreateRefundDuplicateTransaction(transaction.InvoiceNumber, transaction.CustomerNumber, LoyaltyCardNumber,Convert.ToDouble(seDeductAmount.Value), Comm);

                if (ResponseR[0].ToString() == "OK")
                {
                    XtraMessageBox.Show("Transaction Succesful!", "Completed", MessageBoxButtons.OK, MessageBoxIcon.Information);

                    // Disabling the button after success stops the same form from sending a second
                    // deduction.
                    btnDeductAmount.Enabled = false;

                }
                else
                {
                    XtraMessageBox.Show("Error Occured - " + ResponseR[0].ToString() + " , " + ResponseR[1].ToString(), "MyBonus Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

            
        }

        private void seDeductAmount_ValueChanged(object sender, EventArgs e)
        {
            // Points are the amount divided by 0.06 and shown with no decimals, e.g. 3.00 gives 50
            // points.
            txtLoyaltyPoint.Text = (Convert.ToDouble(seDeductAmount.Value) / .06).ToString("N0");
        }
    }
}
