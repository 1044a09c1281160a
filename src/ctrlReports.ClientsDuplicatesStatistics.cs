/*
 * Event handlers and helpers of the reports control for four tab areas: redemption analysis,
 * client registration, duplicate loyalty cards and monthly statistics. Grid selections and binding
 * sources feed the handlers. These call the clsLoadTransaction, clsClientRegistration and
 * clsReporting helpers, then rebind or refresh the grids. State is shared through fields of the
 * partial class, such as the filter RAF and its result RAFilter, the selected CardNumber, the
 * community Comm, and lists that are filled on BackgroundWorker threads and bound only in the
 * completed handlers. Several actions depend on order: a field is set first and then read by the
 * loaders that follow.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using static ElviZo.clsLoadTransaction;
using VeldeVex;
using DevExpress.XtraReports.UI;
using ElviZo.Classes;
using ElviZo.Reports;
using static ElviZo.clsClientRegistration;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using System.Windows.Forms;
using MelvinixCore;
using ElviZo.Entities;
using ElviZo.Managers;

namespace ElviZo
{
    public partial class ctrlReports : DevExpress.XtraEditors.XtraUserControl
    {
        #region Redemption Analysis

        private void bbtnResubmitRed_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult ResponseG = XtraMessageBox.Show("Continue to Resubmit this transaction?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            
            if (ResponseG == DialogResult.Yes)
            {
                // The same analysis row as Remove Transaction: the one of the redemptions view on
                // which the menu was opened.
                RedemptionAnalysis R = SelectedRA;

                // The payment is indexed by SelectedRowPM and the redemption by SelectedRowRD, so
                // both must point at rows of R's lists when the menu item is clicked.
                RedemptionTransaction RT = R.Payments[SelectedRowPM].Redemptions[SelectedRowRD];
                int TransID = RT.ID;

                // A redemption whose Response1 is "OK" is never resubmitted. Any other value,
                // including null, goes on to resubmission.
                if (RT.Response1 == "OK")
                {
                    XtraMessageBox.Show("Redemption Authorized! Not allowed to resubmit!", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    string InvoiceNo = RT.TransactionInvoiceNumber;
                    string CardNo = RT.CardNumber;

                    // Only WMAN, MYBO and AGRI are mapped here. Any other code leaves Comm holding the
                    // value from an earlier resubmission.
                    switch(RT.Community)
                    {
                        case "WMAN":
                            Comm = Community.WMAN;
                            break;
                        case "MYBO":
                            Comm = Community.MYBO;
                            break;
                        case "AGRI":
                            Comm = Community.AGRI;
                            break;
                    }

                    // Comm and TransType are fields, so the call uses whatever they hold now. The
                    // code treats "OK" in the first slot as success and shows the second slot as
                    // the reason for a failure.
                    string[] Response = ResubmitTransaction(InvoiceNo, CardNo, TransID, TransType, Comm);

                    if(Response[0] == "OK")
                    {
                        XtraMessageBox.Show("Transaction Resubmitted Successfully", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        // Reloads the analysis row so the grids show the state after resubmission.
                        RefreshData();
                    }
                    else
                    {
                        XtraMessageBox.Show("Transaction Resubmission Failed " + Response[1], "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            // Cleared whether or not the user confirmed.
            ByRedemption = false;          
        }

        private void bbtnLateRedemption_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Unlike resubmission, this uses the binding source's current analysis row, with the
            // payment at SelectedRowPM.
            RedemptionAnalysis R = (RedemptionAnalysis)bsRedemptionAnalysis.Current;

            RedemptionPaymentRecord RT = R.Payments[SelectedRowPM];

            // A late redemption is offered only for a payment with no redemption records.
            // Otherwise the user is told how many exist and is sent to resubmit.
            if (RT.Redemptions.Count == 0)
            {
                string LoyaltyCard = R.CardNumber;
                string ReceiptNo = RT.PaymentReceiptNumber;

                frmLateRedemption LR = new frmLateRedemption();

                LR.IsFromReportRecords = true;
                LR.Receiptnumber = ReceiptNo;
                LR.LoyaltyCardNumber = LoyaltyCard;
                // The dialog is always opened for the WMAN community, whatever the row's
                // community.
                LR.Comm = Community.WMAN;

                // The dialog is modal, so RefreshData runs only after it closes, whether or not a
                // redemption was captured.
                LR.ShowDialog();
                RefreshData();
            }
            else
            {
                string RDCount = RT.Redemptions.Count > 1 ? " are already redemption records " : " is already a redemption record ";

                XtraMessageBox.Show("There " + RDCount + " for this Receipt. Please check redemptions and resubmit a the transaction", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            ByRedPayment = false;           
        }

        private void bbtnCreateLocalRedemption_ItemClick(object sender, ItemClickEventArgs e)
        {
            DialogResult ResponseG = XtraMessageBox.Show("Continue to create a local redemption transaction?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (ResponseG == DialogResult.Yes)
            {                
                RedemptionAnalysis R = (RedemptionAnalysis)bsRedemptionAnalysis.Current;

                RedemptionPaymentRecord RT = R.Payments[SelectedRowPM];

                // The variance is the MB redemption total less the local total, rounded to two
                // decimals. Example: 150.00 and 100.00 give 50.00, so a payment loyalty amount of
                // 40.00 passes and 60.00 is refused.
                Double VarianceValue = Math.Round((R.TotalMBRedemptionAmount - R.TotalRedemptionAmount), 2);

                // All three must hold: the payment has no redemption yet, the MB total is not
                // below the local total, and the variance covers the payment's loyalty amount.
                if (RT.Redemptions.Count == 0 && R.TotalMBRedemptionAmount >= R.TotalRedemptionAmount && VarianceValue >= RT.PaymentLoyaltyAmount)
                {
                    // Passes an empty string as the third argument and always uses the WMAN
                    // community.
                    CreateRedeemTransactionLocalOnly(RT.PaymentReceiptNumber, R.CustomerNumber, "", R.CardNumber, RT.PaymentLoyaltyAmount, Community.WMAN);
                    RefreshData();
                    XtraMessageBox.Show("Local redemption transaction created", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("Local redemption transaction is not allowed.", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }

                // Reset only when the user confirmed, unlike the late redemption handler, which
                // clears ByRedPayment on every click.
                ByRedPayment = false;
            }
        }

        private void bbtnRefreshAnalysis_ItemClick(object sender, ItemClickEventArgs e)
        {
            RefreshData();
            AnalysisRefresh = false;
        }

        private void RefreshData()
        {
            // Replaces the current analysis row with a fresh copy, loaded by customer number, and
            // keeps its place in the list.
            RedemptionAnalysis S = (RedemptionAnalysis)bsRedemptionAnalysis.Current;

            int iPos = bsRedemptionAnalysis.IndexOf(S);

            S = GetRedemptionAnalysisCust(S.CustomerNumber);

            // Removing and inserting at the same index swaps the object in place. Position is then
            // set back because removing the current item moves the binding source's position.
            bsRedemptionAnalysis.RemoveAt(iPos);
            bsRedemptionAnalysis.Insert(iPos, S);

            bsRedemptionAnalysis.Position = iPos;

            // All three views are refreshed so the master and detail grids show the new object.
            gvRedempAnanlysis.RefreshData();
            gvRedPayments.RefreshData();
            gvRedemptions.RefreshData();
        }

        private void rgFilterRedemprionAnalysis_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 5 map to the filters in order. Any other index, or a sender that isn't
            // a RadioGroup, keeps the previous RAF and still refilters.
            RadioGroup RG = sender as RadioGroup;
            if (RG != null)
            {
                switch(RG.SelectedIndex)
                {
                    case 0:
                        RAF = RedAnalysisFilter.All;
                        break;
                    case 1:
                        RAF = RedAnalysisFilter.NoID;
                        break;
                    case 2:
                        RAF = RedAnalysisFilter.NoProfileCard;
                        break;
                    case 3:
                        RAF = RedAnalysisFilter.Variance;
                        break;
                    case 4:
                        RAF = RedAnalysisFilter.LocalRedemp;
                        break;
                    case 5:
                        RAF = RedAnalysisFilter.NegativeBalance;
                        break;
                }
            }

            FilterRA();
        }

        private void FilterRA()
        {
            // Starts from a new empty list, so a RAF value with no case below binds an empty list.
            RAFilter = new List<RedemptionAnalysis>();

            switch (RAF)
            {
                case RedAnalysisFilter.All:
                    RAFilter = RA.ToList();
                    break;
                case RedAnalysisFilter.NoID:
                    // Both "0" and the empty string count as missing; null matches neither test.
                    RAFilter = RA.Where(x => x.CustomerID == "0" || x.CustomerID == "").ToList();
                    break;
                case RedAnalysisFilter.NoProfileCard:
                    RAFilter = RA.Where(x => x.ProfileCardNumber == "0" || x.ProfileCardNumber == "").ToList();
                    break;
                case RedAnalysisFilter.Variance:
                    RAFilter = RA.Where(x => x.Variance != 0).ToList();
                    break;
                case RedAnalysisFilter.LocalRedemp:
                    // Example: an MB total of 150 against a local total of 100, with a non-zero
                    // variance, qualifies; equal totals do not.
                    RAFilter = RA.Where(x => x.TotalMBRedemptionAmount > x.TotalRedemptionAmount && x.Variance != 0).ToList();
                    break;
                case RedAnalysisFilter.NegativeBalance:
                    // Example: a variance of 50 against a current balance of 30 is listed.
                    RAFilter = RA.Where(x => x.Variance > x.CurrentBalance).ToList();
                    break;
            }

            // Binding the new list replaces the grid's rows. RAFilter also feeds the report
            // preview.
            bsRedemptionAnalysis.DataSource = RAFilter;
        }
        #endregion

        private void btnPreviewRedAnalysis_Click(object sender, EventArgs e)
        {
            MBConfiguration MBConf = new MBConfiguration();
            // The newly built configuration is replaced at once by the one GetMBConfig returns.
            MBConf = UniqueID.GetMBConfig();

            rptRedemptionAnalysis P = new rptRedemptionAnalysis();
            // The report prints the current filtered list, with the filter's enum name passed in
            // the TType parameter, so the preview matches what the grid shows.
            P.bsData.DataSource = RAFilter;
            P.bsMBConf.DataSource = MBConf;

            P.Parameters["TType"].Value = RAF.ToString();

            ReportPrintTool ppm = new ReportPrintTool(P);
            ppm.ShowPreview();
        }

        #region Client Registration

        private void aceClientReg_Click(object sender, EventArgs e)
        {           
            // Tab 2 holds the client list, and Rep records which report is active.
            tcMB.SelectedTabPageIndex = 2;
            Rep = SelectedReport.Cust;
        }

        private void bgwLoadCustList_DoWork(object sender, DoWorkEventArgs e)
        {
            // Runs on the worker thread. CList is a shared field that the completed handler binds
            // on the UI thread.
            CList = new List<CustomerList>();
            BackgroundWorker worker = sender as BackgroundWorker;
            // The result is always 0; the list itself travels through CList.
            e.Result = GetCustList(worker, e);
        }

        private long GetCustList(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long Percent = 0;

            // Cancellation is checked once, before the load, not during it.
            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    CList = clsClientRegistration.GetCustomerList();
                }
                catch (Exception)
                {                   
                    throw;
                }
            }
            return Percent;
        }

        private void bgwLoadCustList_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Hidden first so the progress panel goes away on both the error path and the success
            // path.
            pgpProcessBalances.Visible = false;
            // An exception thrown in DoWork arrives here as e.Error, and the list is then not
            // rebound.
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.Message, "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            bsCustomerList.DataSource = CList;
        }
 
        private void bbtnViewCust_Click(object sender, EventArgs e)
        {
            // Reads the number from the focused row, not from the SelectedRow field.
            string CustNumber = (string)gvCust.GetRowCellValue(gvCust.FocusedRowHandle, "CustomerNumber");
            clsFormView.ViewCustomer(CustNumber.ToString(), true);
        }

        private void gvCust_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }
        #endregion

        private async void btnRegisterSelectedClients_Click(object sender, EventArgs e)
        {
            DialogResult ResponseG = XtraMessageBox.Show("Continue to Register Clients?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (ResponseG == DialogResult.Yes)
            {
                // Selected rows are handled one at a time. The await inside the loop lets the UI
                // keep running between customers.
                int[] arrHandle = gvCust.GetSelectedRows();

                if (arrHandle.Length > 0)
                {
                    foreach (int handle in arrHandle)
                    {
                        string CustNumber = (string)gvCust.GetRowCellValue(handle, "CustomerNumber");

                        Customer ThisCust = new Customer();

                        // A new data context for each row loads the customer by number.
                        MelvinixDataContext DB = new MelvinixDataContext();

                        ThisCust = (from x in DB.Customers where x.CustomerNumber == CustNumber select x).FirstOrDefault();

                        bool IsValidEmail = false;
                        // The validation result only sets the flag passed to registration;
                        // registration goes ahead either way.
                        var validationResult = await SendGridEmailValidator.IsEmailValidAsync(ThisCust.EmailAddress);
                        if (validationResult.IsValid)
                        {
                            IsValidEmail = true;
                        }

                        string[] Response = new string[2];
                        clsClientRegistration.AutoRegisterNewClient(CustNumber, true, IsValidEmail, out Response);
                        // Counted for every attempt, whatever Response holds, and never reset
                        // here, so txtRegistered shows a running total across clicks.
                        NoOfClientsRegistered++;
                    }
                }

                // After registering, the client list is reloaded in the background unless a load
                // is already running.
                if (!bgwLoadCustList.IsBusy)
                {
                    pgpProcessBalances.Visible = true;
                    bgwLoadCustList.RunWorkerAsync();
                }

                txtRegistered.Text = NoOfClientsRegistered.ToString();
            }
        }

        #region Duplicate Cards

        private void aceDuplicateCards_Click(object sender, EventArgs e)
        {
            tcMB.SelectedTabPageIndex = 3;
        }

        private void btnLoadDuplicates_Click(object sender, EventArgs e)
        {
            // The empty list is replaced at once by the loaded one.
            DupCards = new List<DuplicateCard>();
            DupCards = clsLoadTransaction.GetDuplicateCardNumberList();
            bsDuplicateCard.DataSource = DupCards;           
        }

        private void lstLoyaltyDuplicates_SelectedIndexChanged(object sender, EventArgs e)
        {
            // CardNumber must be set before the two loaders run, since both read the field.
            CardNumber = lstLoyaltyDuplicates.SelectedValue.ToString();

            LoadCustList();
            LoadTransList();
        }

        private void LoadCustList()
        {
            DuplicateCustList = new List<DuplicateLoyaltyCard>();
            DuplicateCustList = clsLoadTransaction.GetDuplicatesByCardNumber(CardNumber);
            bsDuplicateLoyaltyCard.DataSource = DuplicateCustList;
        }

        private void LoadTransList()
        {
            TList = new List<MBTransaction>();
            // Only accrual transactions for the selected card, with the All filter option.
            TList = clsLoadTransaction.GetTransactionsCardNumber(LoadTransactionsService.transactionTypes.Accrual, clsLoadTransaction.FOptions.All, CardNumber);
            bsMBTransaction.DataSource = TList;
        }

        private void btnClearEmailAddress_Click(object sender, EventArgs e)
        {
            DialogResult ResponseG = XtraMessageBox.Show("Continue to Clear Selected client's email address?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (ResponseG == DialogResult.Yes)
            {

                int[] arrHandle = gvDuplicateCards.GetSelectedRows();

                if (arrHandle.Length > 0)
                {

                    foreach (int handle in arrHandle)
                    {
                        string CustNumber = (string)gvDuplicateCards.GetRowCellValue(handle, "CustomerNumber");
                        string TelCellNo = (string)gvDuplicateCards.GetRowCellValue(handle, "TelCellNumber");

                        // The new address is the cell number with "@mail.com" appended. A null
                        // cell number gives just "@mail.com".
                        string Email = TelCellNo + "@mail.com";

                        // The customer is matched by CustomerNumber, and each selected row gets
                        // its own statement.
                        FDB.ExecuteCommand("UPDATE Customer set EmailAddress = {0} WHERE CustomerNumber = {1}", Email, CustNumber);
                    }

                }

                // Reloaded even when no row was selected, so the grid shows the new addresses.
                LoadCustList();
            }
        }

        private async void btnResetAndReReg_Click(object sender, EventArgs e)
        {
            DialogResult ResponseG = XtraMessageBox.Show("Continue to reset selected Client's and Reregister?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (ResponseG == DialogResult.Yes)
            {
                int[] arrHandle = gvDuplicateCards.GetSelectedRows();

                if (arrHandle.Length > 0)
                {

                    foreach (int handle in arrHandle)
                    {
                        // Each row has its own try block, so a failure shows a message naming the
                        // customer and the loop moves on to the next row.
                        try
                        {
                            string CustNumber = (string)gvDuplicateCards.GetRowCellValue(handle, "CustomerNumber");

                            FDB.ExecuteCommand("UPDATE Customer set PINQuestion = '0' WHERE CustomerNumber = {0}", CustNumber);
                            FDB.ExecuteCommand("UPDATE Customer set SignPIN = 'Talbetec' WHERE SignPIN = ''");
                            FDB.ExecuteCommand("UPDATE Customer set SignPIN = 'Talbetec' WHERE SignPIN IS NULL");

                            // SubmitChanges follows the direct commands, before the customer is
                            // read back.
                            FDB.SubmitChanges();

                            Customer ThisCust = new Customer();

                            // Read after the updates so ThisCust reflects them.
                            ThisCust = Customers.GetCustomer(CustNumber);

                            bool IsValidEmail = false;
                            // Validated for every row, even when the checks below then skip
                            // registration.
                            var validationResult = await SendGridEmailValidator.IsEmailValidAsync(ThisCust.EmailAddress);
                            if (validationResult.IsValid)
                            {
                                IsValidEmail = true;
                            }

                            // Registration needs a 13-character numeric IdCoNo other than "0" and
                            // a cell number that is numeric and 10 characters long after trimming.
                            // Example: " 0123456789 " trims to ten digits and passes, while a
                            // 12-digit IdCoNo is skipped with no message.
                            if ((ThisCust.IdCoNo != "0" && ThisCust.IdCoNo != null && ThisCust.IdCoNo.Length == 13 && MelvinixDataLib.General.IsNumeric(ThisCust.IdCoNo)) && 
                                ThisCust.TelCellNumber != null && ThisCust.TelCellNumber.Trim().Length == 10 && MelvinixDataLib.General.IsNumeric(ThisCust.TelCellNumber.Trim()))
                            {
                                string[] Response = new string[2];
                                clsClientRegistration.AutoRegisterNewClient(CustNumber, true, IsValidEmail, out Response);

                            }
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Client " + Convert.ToString(gvDuplicateCards.GetRowCellValue(handle, "CustomerNumber")) + " was not reset or registered: " + ex.Message, "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }
                    // Reloaded only when at least one row was selected.
                    LoadCustList();
                    
                }
                
            }
        }

        private void btnChangeCardAndResubmit_Click(object sender, EventArgs e)
        {
            DialogResult ResponseG = XtraMessageBox.Show("Continue to change Card# and Resubmit transactions for selected transactions?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (ResponseG == DialogResult.Yes)
            {
                int[] arrHandle = gvLoyalty.GetSelectedRows();

                if (arrHandle.Length > 0)
                {

                    foreach (int handle in arrHandle)
                    {
                        try
                        {
                            object LoyaltyCard = gvLoyalty.GetRowCellValue(handle, "CardNumber");
                            int TransactionID = (int)gvLoyalty.GetRowCellValue(handle, "ID");
                            string CustomerNumber = (string)gvLoyalty.GetRowCellValue(handle, "CustomerNumber");

                            // The card currently held by the transaction's customer replaces the
                            // transaction's card.
                            string CardNumber = clsLoadTransaction.GetCustCardNumber(CustomerNumber);

                            clsLoadTransaction.UpdateTransactionCardNumber(TransactionID, CardNumber);

                            MBTransaction MBT = new MBTransaction();
                            // Read back after the update so Resubmit sees the new card number.
                            MBT = clsLoadTransaction.GetTransaction(TransactionID);

                            this.Resubmit(MBT);

                            // Pauses one second after each resubmission before the next row.
                            System.Threading.Thread.Sleep(1000);
                        }
                        catch (Exception ex)
                        {
                            XtraMessageBox.Show("Transaction " + Convert.ToString(gvLoyalty.GetRowCellValue(handle, "ID")) + " was not updated or resubmitted: " + ex.Message, "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }

                    }

                    // Reloaded after all rows so the grid shows the new card numbers.
                    LoadTransList();
                }
            }
        }

        /// <summary>
        /// Maps CommunityID to Comm, then resubmits the transaction as an accrual. An unmapped
        /// community leaves Comm holding its last value.
        /// </summary>
        private void Resubmit(MBTransaction MBT)
        {

            string InvoiceNo = MBT.InvoiceNumber;
            string CardNo = MBT.CardNumber;

            switch (MBT.CommunityID)
            {
                case "WMAN":
                    Comm = Community.WMAN;
                    break;
                case "MYBO":
                    Comm = Community.MYBO;
                    break;
                case "AGRI":
                    Comm = Community.AGRI;
                    break;
            }

            int ID = MBT.ID;

            string[] Response = clsLoadTransaction.ResubmitTransaction(InvoiceNo, CardNo, ID, LoadTransactionsService.transactionTypes.Accrual, Comm);
        }

        #endregion

        #region Monthly Reports

        private void chkByDate_CheckedChanged(object sender, EventArgs e)
        {
            ByDate = chkByDate.Checked;
        }

        private void aceMonthlyReports_Click(object sender, EventArgs e)
        {
            // DateFrom starts on the first day of the month of the first financial period.
            DateFrom = MelvinixDataLib.General.GetFirstDayOfMonth(MelvinixDataLib.FinancialDLLinq.GetFirstFinancialPeriodThis());
            DTP.deFrom.DateTime = DateFrom;

            // DateTo is the last day of the month before DateFrom's month one year later. From the
            // first of March, one day back falls in February, and a year on is the next February,
            // which gives twelve months in all.
            DateTo = MelvinixDataLib.General.GetTheLastDayOfMonth(DateFrom.AddDays(-1).AddYears(1));
            // The picker shows DateTo plus one day less one minute, which is the last minute of
            // DateTo when DateTo has no time part.
            DTP.deTo.DateTime = DateTo.AddDays(1).AddMinutes(-1);

            tcMB.SelectedTabPageIndex = 4;
            Rep = SelectedReport.Stats;

            // Called after the pickers are set, since SetGridHeaders reads its range back from
            // DTP.
            SetGridHeaders();

            // Totals show zero until statistics are loaded.
            txtRedPerc.Text = "0.00";
            txtTotalAccr.Text = "0.00";
            txtTotalRed.Text = "0.00";
            txtTotalRefunds.Text = "0.00";            
        }

        private void SetGridHeaders()
        {
            MonthNames = new List<string>();

            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

            //need to get the differece in Months
            int iMonths = Math.Min(MelvinixDataLib.General.YearMonthDiff(DateFrom, DateTo).TotalMonths, 12);

            DateTime dStart = DateFrom;

            // Captions are set from the first column onward. Columns beyond iMonths keep their
            // earlier captions.
            GridColumn[] Cols = { colAmountM1, colAmountM2, colAmountM3, colAmountM4, colAmountM5, colAmountM6, colAmountM7, colAmountM8, colAmountM9, colAmountM10, colAmountM11, colAmountM12 };

            for (int i = 0; i < iMonths; i++)
            {
                // The caption is the month, then the year, with no padding, so March gives "3/"
                // followed by the year.
                string MonthName = string.Format("{0}/{1}", dStart.Month, dStart.Year);
                MonthNames.Add(MonthName);

                if (i < Cols.Length)
                {
                    Cols[i].Caption = MonthName;
                }

                dStart = dStart.AddMonths(1);
            }
        }

        private void bgwGetStats_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = ProcessList(worker, e);
        }

        /// <summary>
        /// Fills FinData for the DateFrom to DateTo range and MBTransactions from GetMBTotals,
        /// which takes no dates. Both are fields that the completed handler reads later.
        /// </summary>
        private long ProcessList(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long Percent = 0;

            if (worker.CancellationPending)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    FinData = new List<clsReporting.FinStats>();
                    FinData = clsReporting.GetMonthlyFinStats(DateFrom, DateTo);
                    MBTransactions = clsReporting.GetMBTotals();
                }
                catch (Exception)
                {                   
                    throw;
                }
            }
            return Percent;
        }

        private void bgwGetStats_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Errors from the worker arrive here, and the grid and totals are left as they were.
            if (e.Error != null)
            {
                pgpProcessBalances.Visible = false;
                XtraMessageBox.Show("Loading statistics failed: " + e.Error.Message, "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            bsFinStats.DataSource = FinData;

            // Slots 0 to 3 go to the accrual, refund, redemption and redemption percentage boxes.
            // N2 formats with two decimals and the culture's grouping, so 1234.5 shows as 1,234.50
            // under an English culture.
            txtTotalAccr.Text = MBTransactions[0].ToString("N2");
            txtTotalRefunds.Text = MBTransactions[1].ToString("N2");
            txtTotalRed.Text = MBTransactions[2].ToString("N2");
            txtRedPerc.Text = MBTransactions[3].ToString("N2");

            pgpProcessBalances.Visible = false;
        }

        #endregion

        /// <summary>
        /// Frees the designer components only when called with disposing true, then always lets the
        /// base class clean up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
