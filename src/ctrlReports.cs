/*
 * Runs database reports on background workers and binds the results to DevExpress grids. An
 * accordion element picks the report by setting Rep and the tab page, and btnLoadData_Click starts
 * the matching BackgroundWorker. Each DoWork stores its output in a field such as CBalances or RA,
 * and the RunWorkerCompleted handler binds that field on the UI thread. One progress panel serves
 * every run, and the balances and redemption completed handlers hide it. Loading the control also
 * rewrites some Customer rows in the database. On the redemption analysis grid, three flags and
 * three indexes coordinate right-click menus on its nested payment and redemption levels, so a
 * chosen redemption transaction can be deleted from MBTransactions and from the in-memory list.
 */
using DevExpress.XtraEditors;
using MelvinixCore;
using MelvinixDataLib;
using MelvinixPrinting;
using VeldeVex;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using static ElviZo.clsLoadTransaction;
using static ElviZo.Classes.clsReporting;

namespace ElviZo
{
    public partial class ctrlReports : XtraUserControl
    {
        public ctrlReports()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs when the control is first loaded. It replaces whatever pnlDTP holds with the shared
        /// date picker, selects the first tab and runs two UPDATE statements against the Customer
        /// table, all before any report is requested.
        /// </summary>
        private void ctrlReports_Load(object sender, EventArgs e)
        {
            // Removing from the end keeps the remaining indexes valid. With three children the
            // loop removes index 2, then 1, then 0. A forward loop would skip every second control
            // as the collection shifts down.
            for (int i = pnlDTP.Controls.Count - 1; i >= 0; i--)
            {
                pnlDTP.Controls.RemoveAt(i);
            }

            // The picker fills the panel so it resizes with it, and it is the only source of dates
            // for the accrual and statistics reports.
            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);
            // Tab 0 pairs with Rep's initial value Accrual, so the visible page and the report
            // that Load Data runs agree until an accordion element changes both.
            tcMB.SelectedTabPageIndex = 0;

            #region removing NULLS in fields to make room for SEARCHES

            // Both contexts are replaced here, so the instances created by the field initializers
            // are not the ones in use after load.
            FDB = new MelvinixDataContext();
            DB = new MyBonusDataContext();

            // This statement and the next change stored rows, not just the display, and run on
            // every load against every matching Customer row. A row with a NULL EmailAddress ends
            // up holding an empty string, so text comparisons on that column no longer meet NULL.
            FDB.ExecuteCommand("UPDATE Customer set EmailAddress = '' WHERE EmailAddress IS NULL");

            // Only rows whose PINQuestion is exactly empty get '0'. NULL values are left as they
            // are, because comparing NULL with '' is not true in SQL.
            FDB.ExecuteCommand("UPDATE Customer set PINQuestion = '0' WHERE PINQuestion = ''");

            #endregion removing NULLS in fields to make room for SEARCHES
        }

        /// <summary>
        /// Start of the reporting window. The accrual worker sets it from DTP.DateFrom, and the
        /// statistics branch of btnLoadData_Click sets it from DTP.deFrom.
        /// </summary>
        private DateTime DateFrom;
        /// <summary>
        /// End of the reporting window. Only the statistics branch of btnLoadData_Click sets it, to
        /// the last minute of the picked end day.
        /// </summary>
        private DateTime DateTo;
        /// <summary>
        /// Created with the control and moved into pnlDTP during load; every report here reads its
        /// dates from this one instance.
        /// </summary>
        private MelvinixCore.ctrDTPicker DTP = new MelvinixCore.ctrDTPicker();
        /// <summary>
        /// The accrual worker replaces this list on its background thread. The grid is bound to it
        /// only in the completed handler, after the worker has finished.
        /// </summary>
        private List<CardBalances> CBalances = new List<CardBalances>();
        private List<clsClientRegistration.MemberProfile> MPBalanceList = new List<clsClientRegistration.MemberProfile>();
        private Community Comm = Community.WMAN;
        private LoadTransactionsService.transactionTypes TransType = LoadTransactionsService.transactionTypes.Redemption;
        private List<clsClientRegistration.CustomerList> CList = new List<clsClientRegistration.CustomerList>();
        private List<FinStats> FinData = new List<FinStats>();
        /// <summary>
        /// The balances grid and the redemption analysis grid both write this field, so it holds
        /// the handle from whichever grid last raised a click or focus event.
        /// </summary>
        private int SelectedRow = 0;
        /// <summary>
        /// Chooses which worker btnLoadData_Click starts. It starts as Accrual to match tab 0,
        /// which load selects.
        /// </summary>
        private SelectedReport Rep = SelectedReport.Accrual;
        /// <summary>
        /// Reset to zero each time btnLoadData_Click starts the customer list worker.
        /// </summary>
        private int NoOfClientsRegistered = 0;
        private MelvinixDataContext FDB = new MelvinixDataContext();
        private MyBonusDataContext DB = new MyBonusDataContext();
        private List<string> MonthNames = new List<string>();
        private RedAnalysisFilter RAF = RedAnalysisFilter.All;
        private List<DuplicateCard> DupCards = new List<DuplicateCard>();
        private List<DuplicateLoyaltyCard> DuplicateCustList = new List<DuplicateLoyaltyCard>();
        private List<MBTransaction> TList = new List<MBTransaction>();
        private string CardNumber = "0";
        /// <summary>
        /// Fixed at four elements, so only indexes 0 to 3 are valid.
        /// </summary>
        private double[] MBTransactions = new double[4];

        /// <summary>
        /// Selecting accrual balances only switches the tab and the report kind; no data loads
        /// until Load Data is clicked.
        /// </summary>
        private void aceAccrualBalances_Click(object sender, EventArgs e)
        {
            tcMB.SelectedTabPageIndex = 0;
            Rep = SelectedReport.Accrual;
        }

        /// <summary>
        /// Runs on a thread-pool thread. The start date is read when the work begins, so changing
        /// the picker during a run has no effect on that run.
        /// </summary>
        private void bgwProcessBalances_DoWork(object sender, DoWorkEventArgs e)
        {
            DateFrom = DTP.DateFrom;
            BackgroundWorker worker = sender as BackgroundWorker;
            // GetBalance's return value becomes e.Result, but the completed handler reads the
            // balances from CBalances, not from e.Result.
            e.Result = GetBalance(worker, e);
        }

        /// <summary>
        /// Returns 0 on every path; the report itself lands in CBalances as a side effect.
        /// Cancellation is checked once, before the query starts, so a running GetAccrualBalances
        /// call is not interrupted. Setting e.Cancel leaves CBalances as it was.
        /// </summary>
        private long GetBalance(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long iResult = 0;

            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    // If GetAccrualBalances throws, CBalances is left as this empty list, but the
                    // completed handler returns early on error and does not bind it.
                    CBalances = new List<CardBalances>();
                    // ByDate is passed along with the start date; the field starts false.
                    CBalances = GetAccrualBalances(DateFrom, ByDate);
                }
                catch (Exception)
                {
                    // The exception is rethrown, so BackgroundWorker hands it to
                    // RunWorkerCompleted through e.Error, which that handler inspects.
                    throw;
                }
            }

            return iResult;
        }

        private void bgwProcessBalances_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The progress panel is hidden even when the work failed; on failure the error is
            // shown and the grid keeps its previous binding.
            pgpProcessBalances.Visible = false;
            if (e.Error != null)
            {
                XtraMessageBox.Show(e.Error.Message, "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Binding happens whenever e.Error is null, which includes a cancelled run; in that
            // case the grid is bound to CBalances as it stood before the run.
            bsCardBalances.DataSource = CBalances;
        }

        /// <summary>
        /// Focus changes and the two click events below all write SelectedRow, so it follows
        /// whichever came last. Row handles are positions in the view, not list indexes, so after
        /// sorting or grouping they need not match CBalances positions.
        /// </summary>
        private void gvBalances_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvBalances_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvBalances_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        /// <summary>
        /// Opens the profile as a modal dialog, so this control waits until the dialog closes. The
        /// card number comes from FocusedRowHandle, not from SelectedRow.
        /// </summary>
        private void bbtnViewProfile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The membership number is read from the focused row of the balances grid.
            string card = (string)gvBalances.GetRowCellValue(gvBalances.FocusedRowHandle, "MembershipNumber");
            frmMemberProfile frm = new frmMemberProfile();
            // Tells the profile form it was opened from transactions; the redemption view-profile
            // button sets the same value.
            frm.RegFrom = clsClientRegistration.RegistrationFrom.Transactions;
            frm.LoyaltyCardNumber = card;
            frm.ShowDialog();
        }

        /// <summary>
        /// Each case checks IsBusy first. A click while that report's worker is running does
        /// nothing, instead of throwing from RunWorkerAsync. All four cases show the same
        /// pgpProcessBalances, so the panel reflects whichever worker last started or finished.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            switch (Rep)
            {
                case SelectedReport.Accrual:
                    if (!bgwProcessBalances.IsBusy)
                    {
                        // Shown before the worker starts so it is visible for the whole run; the
                        // completed handler hides it.
                        pgpProcessBalances.Visible = true;
                        bgwProcessBalances.RunWorkerAsync();
                    }

                    break;

                case SelectedReport.Redemption:

                    if (!bgwAnalizeRedemtions.IsBusy)
                    {
                        pgpProcessBalances.Visible = true;
                        bgwAnalizeRedemtions.RunWorkerAsync();
                    }
                    break;

                case SelectedReport.Cust:
                    if (!bgwLoadCustList.IsBusy)
                    {
                        // The counter is cleared before the worker starts, so it covers only this
                        // run.
                        NoOfClientsRegistered = 0;
                        pgpProcessBalances.Visible = true;
                        bgwLoadCustList.RunWorkerAsync();
                    }
                    break;

                case SelectedReport.Stats:
                    
                    // Statistics use the picker's two date edits directly. For example, if deTo
                    // holds midnight of a day, adding one day and subtracting one minute gives
                    // 23:59 of that same day. The window then covers that day up to its last
                    // minute.
                    DateFrom = DTP.deFrom.DateTime;
                    DateTo = DTP.deTo.DateTime.AddDays(1).AddMinutes(-1);
                    // Runs on the UI thread after both dates are set and before the worker is
                    // started.
                    SetGridHeaders();
                    if (!bgwGetStats.IsBusy)
                    {
                        pgpProcessBalances.Visible = true;
                        bgwGetStats.RunWorkerAsync();
                    }
                    break;
            }
        }

        #region redemption analysis

        /// <summary>
        /// Tab 1 is the redemption analysis page. As with accruals, nothing loads until Load Data
        /// is clicked.
        /// </summary>
        private void aceRedemption_Click(object sender, EventArgs e)
        {
            tcMB.SelectedTabPageIndex = 1;
            Rep = SelectedReport.Redemption;
        }

        /// <summary>
        /// This report reads no dates; GetRedemptionAnalysis is called without arguments.
        /// </summary>
        private void bgwAnalizeRedemtions_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            e.Result = GetRedemptions(worker, e);
        }

        /// <summary>
        /// Same shape as GetBalance. It returns 0, stores its output in RA, checks cancellation
        /// only before starting, and rethrows so RunWorkerCompleted receives the exception through
        /// e.Error.
        /// </summary>
        private long GetRedemptions(BackgroundWorker worker, DoWorkEventArgs e)
        {
            long iResult = 0;

            if (worker.CancellationPending == true)
            {
                e.Cancel = true;
            }
            else
            {
                try
                {
                    RA = GetRedemptionAnalysis();
                }
                catch (Exception)
                {
                    throw;
                }
            }

            return iResult;
        }

        /// <summary>
        /// RA holds the result of the last successful analysis, and bsRedemptionAnalysis is bound
        /// to RAFilter.
        /// </summary>
        private List<RedemptionAnalysis> RA = new List<RedemptionAnalysis>();
        private List<RedemptionAnalysis> RAFilter = new List<RedemptionAnalysis>();
        /// <summary>
        /// Hides the progress panel in both branches. On error the grid keeps its previous binding
        /// and RA keeps whatever the worker last assigned.
        /// </summary>
        private void bgwAnalizeRedemtions_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                pgpProcessBalances.Visible = false;
                XtraMessageBox.Show(e.Error.Message, "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            RAFilter = new List<RedemptionAnalysis>();
            pgpProcessBalances.Visible = false;
            // RAFilter now refers to the same list as RA, and the empty list made just above is
            // dropped. Removing a redemption through either reference therefore changes the data
            // behind the grid.
            RAFilter = RA;
            bsRedemptionAnalysis.DataSource = RAFilter;
        }

        /// <summary>
        /// The analysis grid writes the same SelectedRow field as the balances grid.
        /// </summary>
        private void gvRedempAnanlysis_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvRedempAnanlysis_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        private void gvRedempAnanlysis_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        /// <summary>
        /// The customer number comes from the focused row. ID.ToString() returns the same string,
        /// and a null cell makes that call throw NullReferenceException.
        /// </summary>
        private void bbtnViewCustAnalysis_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string ID = (string)gvRedempAnanlysis.GetRowCellValue(gvRedempAnanlysis.FocusedRowHandle, "CustomerNumber");
            clsFormView.ViewCustomer(ID.ToString());
        }

        /// <summary>
        /// These handlers store a row handle in SelectedRowRD. gvRedemptions_MouseUp overwrites it
        /// with a data-source index just before the redemptions menu opens, and the removal reads
        /// that index.
        /// </summary>
        private void gvRedemptions_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRowRD = e.FocusedRowHandle;
        }

        private void gvRedemptions_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRowRD = e.RowHandle;
        }

        /// <summary>
        /// Stores the payments level's focused handle in SelectedRowPM; gvRedemptions_MouseUp
        /// likewise replaces it with a data-source index.
        /// </summary>
        private void gvRedPayments_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRowPM = e.FocusedRowHandle;
        }

        /// <summary>
        /// Runs from the redemptions popup and uses SelectedRA, SelectedRowPM and SelectedRowRD as
        /// gvRedemptions_MouseUp set them. A transaction whose Response1 is "OK" is refused. Any
        /// other response, including null, leads to deletion of the database row and then of the
        /// list item. If the DELETE throws, the list item stays, so the list and the table still
        /// agree.
        /// </summary>
        private void bbtnRemoveRedTrans_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DialogResult result = XtraMessageBox.Show("Continue to Remove this transaction?", "MyBonus",
                                                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                RedemptionAnalysis item = SelectedRA;
                // The analysis row and the row indexes are taken from the redemptions view on
                // which the menu was opened.
                RedemptionTransaction tItem = item.Payments[SelectedRowPM].Redemptions[SelectedRowRD];

                // For example, with SelectedRowPM 1 and SelectedRowRD 0, the first redemption of
                // the second payment is chosen, and its ID is what the DELETE uses.
                int ID = tItem.ID;
                string response = tItem.Response1;

                if (response == "OK")
                {
                    XtraMessageBox.Show("You are not allowed to remove this transaction!", "MyBonus",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    // A fresh context in a using block, hiding the DB field, so its connection is
                    // disposed right after the statement.
                    using (MyBonusDataContext DB = new MyBonusDataContext())
                    {
                        // ExecuteCommand turns {0} into a SQL parameter, so ID is sent as a value
                        // rather than spliced into the command text.
                        DB.ExecuteCommand("DELETE FROM MBTransactions where ID = {0}", ID);
                    }

                    // Uses the same two indexes as the lookup above. The list also backs RAFilter,
                    // so the in-memory analysis loses the row the table just lost.
                    item.Payments[SelectedRowPM].Redemptions.RemoveAt(SelectedRowRD);
                }
            }

            // Cleared whatever the dialog answer was, so the redemptions menu can open again;
            // pmRedemtions_CloseUp also clears it.
            ByRedemption = false;
        }

        /// <summary>
        /// The three MouseUp handlers each check the other two levels' flags and set their own.
        /// Each CloseUp clears its flag. While one level's menu is marked open, right-clicks on the
        /// other two levels open nothing.
        /// </summary>
        private void gvRedempAnanlysis_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            if (!ByRedemption && !ByRedPayment)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gvRedempAnanlysis.CalcHitInfo(e.Location);
                // MousePosition is the cursor's position in screen coordinates, which ShowPopup
                // expects; e.Location would be relative to the grid.
                pmRedemtionAnalysis.ShowPopup(MousePosition);
                AnalysisRefresh = true;
            }
        }

        /// <summary>
        /// gvRedPayments is the payment level. Its menu, pmLateRedemption, opens only when the
        /// redemption and analysis flags are clear.
        /// </summary>
        private void gvRedPayments_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            if (!ByRedemption && !AnalysisRefresh)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gvRedPayments.CalcHitInfo(e.Location);
                pmLateRedemption.ShowPopup(MousePosition);
                ByRedPayment = true;
            }
        }

        /// <summary>
        /// sender is the detail view for the clicked payment, so the focused row and the owning
        /// rows are read from it and from its ParentView.
        /// </summary>
        private void gvRedemptions_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            if (!ByRedPayment && !AnalysisRefresh)
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = gvRedemptions.CalcHitInfo(e.Location);
                DevExpress.XtraGrid.Views.Grid.GridView view = (DevExpress.XtraGrid.Views.Grid.GridView)sender;
                DevExpress.XtraGrid.Views.Grid.GridView payView = (DevExpress.XtraGrid.Views.Grid.GridView)view.ParentView;
                // Data-source indexes are used, not row handles, because they index straight into
                // the Payments and Redemptions lists. For example, if the detail is sorted so the
                // list's third redemption shows first, focusing it gives handle 0 but index 2, and
                // 2 is what RemoveAt uses.
                SelectedRowRD = view.GetDataSourceRowIndex(view.FocusedRowHandle);
                // view.SourceRowHandle is the handle, in the payments view, of the payment row
                // that owns this detail; it becomes an index into Payments.
                SelectedRowPM = payView.GetDataSourceRowIndex(view.SourceRowHandle);
                // payView.SourceRowHandle is the handle of the analysis row that owns the payments
                // detail, so GetRow returns the RedemptionAnalysis holding both lists.
                SelectedRA = (RedemptionAnalysis)gvRedempAnanlysis.GetRow(payView.SourceRowHandle);
                pmRedemtions.ShowPopup(MousePosition);
                ByRedemption = true;
            }
        }

        /// <summary>
        /// Each flag marks one level's popup as open: ByRedemption for pmRedemtions,
        /// AnalysisRefresh for pmRedemtionAnalysis and ByRedPayment for pmLateRedemption.
        /// </summary>
        private bool ByRedemption = false;
        private bool AnalysisRefresh = false;
        private bool ByRedPayment = false;

        /// <summary>
        /// Indexes into SelectedRA.Payments and into that payment's Redemptions;
        /// gvRedemptions_MouseUp sets them together with SelectedRA.
        /// </summary>
        private int SelectedRowPM = 0;
        private int SelectedRowRD = 0;
        private RedemptionAnalysis SelectedRA;

        /// <summary>
        /// Passed to GetAccrualBalances by the accrual worker; it starts false.
        /// </summary>
        private bool ByDate = false;

        /// <summary>
        /// Closing a menu clears its flag, so the other levels can open their menus again.
        /// </summary>
        private void pmRedemtionAnalysis_CloseUp(object sender, EventArgs e)
        {
            AnalysisRefresh = false;
        }

        private void pmLateRedemption_CloseUp(object sender, EventArgs e)
        {
            ByRedPayment = false;
        }

        private void pmRedemtions_CloseUp(object sender, EventArgs e)
        {
            ByRedemption = false;
        }

        /// <summary>
        /// Works like the balances view-profile button but reads the CardNumber column of the
        /// analysis grid.
        /// </summary>
        private void bbtnRedempViewProfile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The card number is read from the focused row of the redemption analysis grid.
            string card = (string)gvRedempAnanlysis.GetRowCellValue(gvRedempAnanlysis.FocusedRowHandle, "CardNumber");
            frmMemberProfile frm = new frmMemberProfile();
            frm.RegFrom = clsClientRegistration.RegistrationFrom.Transactions;
            frm.LoyaltyCardNumber = card;
            frm.ShowDialog();
        }
        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceAccrualBalances;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceRedemption;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceClientReg;
        private DevExpress.XtraEditors.PanelControl pnlTop;
        private DevExpress.XtraEditors.SimpleButton btnLoadData;
        private DevExpress.XtraEditors.CheckEdit chkByDate;
        /// <summary>
        /// Host panel for the date picker; ctrlReports_Load empties it and adds DTP.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pnlDTP;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBalances;
        private System.Windows.Forms.BindingSource bsCardBalances;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMembershipNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colMemberType;
        private DevExpress.XtraGrid.Columns.GridColumn colFirstname;
        private DevExpress.XtraGrid.Columns.GridColumn colLastname;
        private DevExpress.XtraGrid.Columns.GridColumn colMBavailRands;
        private DevExpress.XtraGrid.Columns.GridColumn colMBavailUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colMBbaseUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colMBusedUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colWMavailRands;
        private DevExpress.XtraGrid.Columns.GridColumn colWMavailUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colWMbaseUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colWMusedUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAvailUnits;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAvailRands;
        /// <summary>
        /// Worker for the accrual balances report; it fills CBalances.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwProcessBalances;
        /// <summary>
        /// One progress panel shared by all four report workers.
        /// </summary>
        private DevExpress.XtraWaitForm.ProgressPanel pgpProcessBalances;
        /// <summary>
        /// Its pages 0 and 1 are selected by the accrual and redemption accordion elements, and
        /// load selects page 0.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tcMB;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl gcRedempAnalysis;
        /// <summary>
        /// Top level of the redemption analysis grid, with gvRedPayments and gvRedemptions as the
        /// nested payment and redemption levels under it.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gvRedempAnanlysis;
        private System.Windows.Forms.BindingSource bsRedemptionAnalysis;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalLoyaltyAmount;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRedPayments;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentLoyaltyAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentReceiptNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentReference;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentType;
        private DevExpress.XtraGrid.Views.Grid.GridView gvRedemptions;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionLoyaltyAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colSequenceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colResponse1;
        private DevExpress.XtraGrid.Columns.GridColumn colResponse2;
        private DevExpress.XtraGrid.Columns.GridColumn colCommunity;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalRedemptionAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVariance;
        private DevExpress.XtraGrid.Columns.GridColumn colLoyaltyCount;
        private DevExpress.XtraGrid.Columns.GridColumn colRedemptionCount;
        /// <summary>
        /// Worker for the redemption analysis; it fills RA.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwAnalizeRedemtions;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalMBRedemptionAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrentBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCardNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colClientError;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnRemoveRedempAnalysis;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewCustAnalysis;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        /// <summary>
        /// Menu on the redemption level; its remove item triggers bbtnRemoveRedTrans_ItemClick.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu pmRedemtions;
        private DevExpress.XtraBars.BarButtonItem bbtnRemoveRedTrans;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnRedempViewProfile;
        private DevExpress.XtraBars.BarButtonItem bbtnResubmitRed;
        private DevExpress.XtraBars.BarButtonItem bbtnLateRedemption;
        /// <summary>
        /// Menu on the payment level, tracked by ByRedPayment.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu pmLateRedemption;
        private DevExpress.XtraBars.BarButtonItem bbtnCreateLocalRedemption;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerID;
        private DevExpress.XtraGrid.Columns.GridColumn colProfileCardNumber;
        /// <summary>
        /// Menu on the analysis level, tracked by AnalysisRefresh.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu pmRedemtionAnalysis;
        private DevExpress.XtraBars.BarButtonItem bbtnRefreshAnalysis;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.RadioGroup rgFilterRedemprionAnalysis;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewProfile;
        private DevExpress.XtraEditors.SimpleButton btnPreviewRedAnalysis;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gvCust;
        private System.Windows.Forms.BindingSource bsCustomerList;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomertFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colTelCellNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCoNo;
        private DevExpress.XtraGrid.Columns.GridColumn colMembernumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistered;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressCode;
        /// <summary>
        /// Worker for the customer list; btnLoadData_Click clears NoOfClientsRegistered before
        /// starting it.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwLoadCustList;
        private DevExpress.XtraGrid.Columns.GridColumn colCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colID1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnViewCust;
        private DevExpress.XtraEditors.SimpleButton btnRegisterSelectedClients;
        private DevExpress.XtraEditors.TextEdit txtRegistered;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceDuplicateCards;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.ListBoxControl lstLoyaltyDuplicates;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnLoadDuplicates;
        private System.Windows.Forms.BindingSource bsDuplicateCard;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraGrid.GridControl gridControl3;
        private System.Windows.Forms.BindingSource bsDuplicateLoyaltyCard;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDuplicateCards;
        private DevExpress.XtraGrid.Columns.GridColumn colPINQuestion;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerNumber2;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName2;
        private DevExpress.XtraGrid.Columns.GridColumn colIdCoNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colTelCellNumber1;
        private DevExpress.XtraGrid.Columns.GridColumn colEmailAddress1;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustID;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraEditors.SimpleButton btnClearEmailAddress;
        private System.Windows.Forms.BindingSource bsMBTransaction;
        private DevExpress.XtraGrid.GridControl gridControl4;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLoyalty;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceNumber;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAttendant;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthKey;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn colLanguage;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptDate;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiptNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn colTerminalID;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionType;
        private DevExpress.XtraGrid.Columns.GridColumn colResponse0;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalPointsEarned;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalCurrencyEarned;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colReSubmit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit bbtnReSubmit;
        private DevExpress.XtraGrid.Columns.GridColumn colViewProfile;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colCommunityID;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiced;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicedDate;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.SimpleButton btnChangeCardAndResubmit;
        private DevExpress.XtraEditors.SimpleButton btnResetAndReReg;
        private DevExpress.XtraGrid.Columns.GridColumn colCell;
        private DevExpress.XtraBars.Navigation.AccordionControlElement aceMonthlyReports;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btnPrintStats;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private System.Windows.Forms.BindingSource bsFinStats;
        private DevExpress.XtraGrid.GridControl gridControl5;
        private DevExpress.XtraGrid.Views.Grid.GridView gvMonthStats;
        private DevExpress.XtraGrid.Columns.GridColumn colStatsType;
        /// <summary>
        /// Twelve amount columns and a total column make up the monthly statistics grid.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM2;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM3;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM4;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM5;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM6;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM7;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM8;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM9;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM10;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM11;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountM12;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountMTotal;
        /// <summary>
        /// Worker for the monthly statistics; it starts only after DateFrom and DateTo are set and
        /// SetGridHeaders has run.
        /// </summary>
        private System.ComponentModel.BackgroundWorker bgwGetStats;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.TextEdit txtRedPerc;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.TextEdit txtTotalRed;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit txtTotalRefunds;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtTotalAccr;
        private DevExpress.XtraEditors.LabelControl labelControl2;
    }
}
