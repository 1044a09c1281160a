/*
 * Shows loyalty transactions of one type (accruals, redemptions or refunds) in a grid and lets the
 * user act on single rows or on the whole loaded set. The accordion items set TransType, and the
 * radio group sets FilterOption; each path ends in FilterTransactions, which reads the date
 * picker, fetches the list through clsLoadTransaction and binds it to the grid. Row handlers all
 * rely on SelectedRow, which focus changes, clicks and right-clicks keep up to date, so they act
 * on the most recently touched row. The print, preview, recalculate and card-number repair actions
 * reuse the stored dates, filter and list instead of querying afresh. The redemption invoice
 * action gathers unbilled redemptions into one account invoice with a matching payment and journal
 * entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ElviZo;
using melvinix;
using MelvinixDataLib;
using System.Data.SqlClient;
using VeldeVex;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using ElviZo.Reports;
using MelvinixCore;
using MelvinixInvMan;
using ElviZo.LoadTransactionsService;

namespace ElviZo
{
    public partial class ctrlTransactions : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Date range picker that is placed into pnlDTP at load time; FilterTransactions,
        /// btnCalculate_Click and btnFixCardNumbers_Click read its DateFrom and DateTo.
        /// </summary>
        MelvinixCore.ctrDTPicker DTP = new MelvinixCore.ctrDTPicker();
        /// <summary>
        /// Copies of the picker dates taken on each load, so the report parameters describe the
        /// range the grid was filled with.
        /// </summary>
        private DateTime DateFrom;
        private DateTime DateTo;
        /// <summary>
        /// Status filter chosen in rgOptions: index 0 is All, 1 is Completed, 2 is Failed.
        /// </summary>
        clsLoadTransaction.FOptions FilterOption = clsLoadTransaction.FOptions.All;
        /// <summary>
        /// Transaction type currently shown. The accordion items set it, and resubmission reuses
        /// it.
        /// </summary>
        transactionTypes TransType = transactionTypes.Accrual;
        /// <summary>
        /// The list currently bound to the grid. Preview and print use this list as it stands and
        /// do not query again.
        /// </summary>
        List<MBTransaction> TList = new List<MBTransaction>();
        /// <summary>
        /// Data context for MBTransactions. Most write handlers replace it with a new context
        /// before running their commands.
        /// </summary>
        private MyBonusDataContext DB = new MyBonusDataContext();
        private Customer ThisCust = new Customer();
        /// <summary>
        /// Grid row handle used by every row action. It is set on focus change, on cell or row
        /// click, and on right-click.
        /// </summary>
        private int SelectedRow;
        /// <summary>
        /// Community passed to ResubmitTransaction. It is reassigned from the row's CommunityID
        /// before each resubmission.
        /// </summary>
        clsLoadTransaction.Community Comm = clsLoadTransaction.Community.WMAN;
        /// <summary>
        /// Transaction under the last right-click. The Deduct Points menu item hands it to the
        /// refund form.
        /// </summary>
        private MBTransaction mbTransaction = new MBTransaction();

        public ctrlTransactions()
        {
            InitializeComponent();
        }

        #region [Events]

        /// <summary>
        /// Disposes the whole control, which removes it from its parent and frees its components.
        /// </summary>
        private void btnCloseCustForm_Click(object sender, EventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Puts the date picker into pnlDTP, filling the panel, and shows the Calculate button only
        /// to master users.
        /// </summary>
        private void ctrlTransactions_Load(object sender, EventArgs e)
        {
            for (int n = 0; n < pnlDTP.Controls.Count; n++)
            {
                pnlDTP.Controls.RemoveAt(n);
            }
            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);

            // Calculate rewrites points and currency in bulk, so it is offered only when
            // PubClass.IsMaster is set.
            btnCalculate.Visible = PubClass.IsMaster;
        }

        #endregion

        #region [MyBonus]

        /// <summary>
        /// Public entry point used by the accordion handlers. It sets the type before reloading,
        /// because FilterTransactions reads TransType to choose both the columns and the query.
        /// </summary>
        public void LoadMBData(transactionTypes TType)
        {
            TransType = TType;
            FilterTransactions();
        }

        #endregion

        #region [Main Code]

        /// <summary>
        /// Maps the radio index to a filter and reloads straight away. An index outside 0 to 2
        /// leaves the earlier filter in place, but the data is still reloaded.
        /// </summary>
        private void rgOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            RadioGroup RG = sender as RadioGroup;
            if (RG != null)
            {
                switch (RG.SelectedIndex)
                {
                    case 0:
                        FilterOption = clsLoadTransaction.FOptions.All;
                        break;
                    case 1:
                        FilterOption = clsLoadTransaction.FOptions.Completed;
                        break;
                    case 2:
                        FilterOption = clsLoadTransaction.FOptions.Failed;
                        break;
                }
            }
            FilterTransactions();
        }

        /// <summary>
        /// Central reload: takes the picker dates, sets column and button visibility for the
        /// current filter and type, fetches the list, and rebinds the grid.
        /// </summary>
        private void FilterTransactions()
        {
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;
            // Completed rows carry no error to show and need no resubmission, so the error message
            // and resubmit columns are hidden for that filter only.
            if (FilterOption == clsLoadTransaction.FOptions.Completed)
            {
                colResponse1.Visible = false;
                colReSubmit.Visible = false;
            }
            else
            {
                colResponse1.Visible = true;
                colReSubmit.Visible = true;
            }

            // Only redemptions are invoiced, so the invoiced flag, the invoiced date and the
            // Create Redemption Invoice button are shown for that type alone.
            switch (TransType)
            {
                case transactionTypes.Accrual:
                    colInvoiced.Visible = false;
                    colInvoicedDate.Visible = false;
                    btnRedemptionInvoice.Visible = false;
                    break;
                case transactionTypes.Refund:
                    colInvoiced.Visible = false;
                    colInvoicedDate.Visible = false;
                    btnRedemptionInvoice.Visible = false;
                    break;
                case transactionTypes.Redemption:
                    colInvoiced.Visible = true;
                    colInvoicedDate.Visible = true;
                    btnRedemptionInvoice.Visible = true;
                    break;
            }

            TList = new List<MBTransaction>();

            // Passes the By Date check state along with the range, and the result replaces the
            // list created just above.
            TList = clsLoadTransaction.GetTransactions(TransType, FilterOption, chkByDate.Checked, DateFrom, DateTo);

            // Rebinding the binding source refreshes the grid. The same list is kept in TList for
            // printing.
            bsMBTransaction.DataSource = TList;

        }

        private void aceAccruals_Click(object sender, EventArgs e)
        {
            LoadMBData(transactionTypes.Accrual);
        }

        private void aceRedemption_Click(object sender, EventArgs e)
        {
            LoadMBData(transactionTypes.Redemption);
        }

        private void aceRefunds_Click(object sender, EventArgs e)
        {
            LoadMBData(transactionTypes.Refund);
        }

        /// <summary>
        /// Called for unbound columns. For colReSubmit, the resubmit button editor is enabled when
        /// the row's Response0 is anything other than "OK", so a failed row gets a clickable
        /// button.
        /// </summary>
        private void gvLoyalty_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;

            if (e.Column.FieldName == "colReSubmit")
            {
                if (e.IsGetData)
                {
                    string status = ((MBTransaction)e.Row).Response0;
                    bool Enabl = status == "OK" ? false : true;
                    e.Column.ColumnEdit.Enabled = Enabl;
                }
            }
        }

        /// <summary>
        /// Records the newly focused row so the button and menu handlers know which row to act on.
        /// </summary>
        private void gvLoyalty_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        private void gvLoyalty_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }
        private void gvLoyalty_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        #endregion

        /// <summary>
        /// Opens the balance check form for the selected row's card number, with AutoCheck set so
        /// it can check without further input.
        /// </summary>
        private void bbtnBalance_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string CardNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");
            frmMBBalanceCheck frm = new frmMBBalanceCheck();
            frm.AutoCheck = true;
            frm.LoyaltyCardNumber = CardNumber;
            frm.ShowDialog();

        }

        /// <summary>
        /// Reloads with the current picker range, type and filter. This is how a changed date range
        /// gets applied.
        /// </summary>
        private void btnLoadData_Click(object sender, EventArgs e)
        {
            FilterTransactions();
        }

        /// <summary>
        /// After confirmation, resends one transaction using the selected row's invoice number,
        /// card number, community and ID.
        /// </summary>
        private void bbtnReSubmit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            DialogResult Resubmit = XtraMessageBox.Show("Continue to Resubmit this transaction?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Resubmit == DialogResult.Yes)
            {
                string InvoiceNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "InvoiceNumber");
                string CardNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");

                // Only WMAN, MYBO and AGRI are recognised. Any other value leaves Comm as the last
                // resubmission set it, or at its initial WMAN.
                switch ((string)gvLoyalty.GetRowCellValue(SelectedRow, "CommunityID"))
                {
                    case "WMAN":
                        Comm = clsLoadTransaction.Community.WMAN;
                        break;
                    case "MYBO":
                        Comm = clsLoadTransaction.Community.MYBO;
                        break;
                    case "AGRI":
                        Comm = clsLoadTransaction.Community.AGRI;
                        break;
                }

                // Direct unboxing cast, so the ID field must hold an int.
                int ID = (int)gvLoyalty.GetRowCellValue(SelectedRow, "ID");

                // The result array is read as status in element 0 ("OK" on success) and message in
                // element 1, which is appended to the failure text.
                string[] Result = clsLoadTransaction.ResubmitTransaction(InvoiceNumber, CardNumber, ID, TransType, Comm);
                if (Result[0] == "OK")
                {
                    XtraMessageBox.Show("Transaction Resubmitted Successfully", "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    XtraMessageBox.Show("Transaction Resubmission Failed " + Result[1], "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

        }

        /// <summary>
        /// The two checks are independent: a number that is an invoice opens the invoice view, and
        /// one that is a payment opens the payment form. A number that is both opens both, and one
        /// that is neither opens nothing.
        /// </summary>
        private void bbtnInvoiceNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string InvoiceNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "InvoiceNumber");

            bool Invoice = MelvinixDataLib.TransactionsDLLinq.IsInvoice(InvoiceNumber);
            if (Invoice == true)
            {
                MelvinixCore.clsFormView.ViewInvoice(InvoiceNumber);
            }

            bool Payment = MelvinixDataLib.TransactionsDLLinq.IsPayment(InvoiceNumber);
            if (Payment == true)
            {
                frmShowCustPayment frm = new frmShowCustPayment();
                frm.Receiptnumber = InvoiceNumber.ToString();
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the customer profile without blocking, so several profiles can be open at once.
        /// </summary>
        private void bbtnCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string CustNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CustomerNumber");

            frmViewProfile frm = new frmViewProfile();
            frm.IsCustomer = true;
            frm.CustNumber = CustNumber.ToString();
            frm.Show();
        }

        /// <summary>
        /// Builds the transactions report from the list already loaded, together with the MyBonus
        /// configuration. The date parameters come from the stored range only when By Date is
        /// checked.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            MBConfiguration mbc = new MBConfiguration();
            mbc = UniqueID.GetMBConfig();

            rptTransactions rpt = new rptTransactions();
            rpt.bsData.DataSource = TList;
            rpt.bsMBConf.DataSource = mbc;
            rpt.Parameters["DateFrom"].Value = chkByDate.Checked ? DateFrom.ToShortDateString() : "Not Selected";
            // Shows the end date as one day before DTP.DateTo; with By Date unchecked the end
            // parameter is empty and the start reads "Not Selected".
            rpt.Parameters["DateTo"].Value = chkByDate.Checked ? DateTo.AddDays(-1).ToShortDateString() : "";
            // The report title parameter is the filter name (All, Completed or Failed), not the
            // transaction type.
            rpt.Parameters["TType"].Value = FilterOption.ToString();

            DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
            pt.ShowPreview();
        }

        /// <summary>
        /// Same report setup as preview, but sent directly to the user's default printer from
        /// PubClass.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            MBConfiguration mbc = new MBConfiguration();
            mbc = UniqueID.GetMBConfig();

            rptTransactions rpt = new rptTransactions();
            rpt.bsData.DataSource = TList;
            rpt.bsMBConf.DataSource = mbc;
            rpt.Parameters["DateFrom"].Value = chkByDate.Checked ? DateFrom.ToShortDateString() : "Not Selected";
            rpt.Parameters["DateTo"].Value = chkByDate.Checked ? DateTo.AddDays(-1).ToShortDateString() : "";
            rpt.Parameters["TType"].Value = FilterOption.ToString();

            DevExpress.XtraReports.UI.ReportPrintTool pt = new DevExpress.XtraReports.UI.ReportPrintTool(rpt);
            pt.Print(PubClass.PMyDefaultPrinter);
        }

        /// <summary>
        /// Bills all unbilled, successful MYBO and AGRI redemptions to the configured redemption
        /// debtor. It creates one invoice with one line per redemption, a payment and journal entry
        /// for the full amount, and flags each redemption as invoiced.
        /// </summary>
        private void btnRedemptionInvoice_Click(object sender, EventArgs e)
        {
            DialogResult Resubmit = XtraMessageBox.Show("Continue to create Invoice for Redemptions?", "Invoice", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Resubmit == DialogResult.Yes)
            {
                string InvoiceNumber = "";
                decimal Amount;
                int NumberPoolNumber;
                int NPN;
                Customer Cust = new Customer();
                MelvinixDataLib.MelvinixDataContext fdb = new MelvinixDataContext();
                MBConfiguration MBC = new MBConfiguration();
                MBC = UniqueID.GetMBConfig();

                // A debtor number of "0" means no debtor account is configured, so nothing is
                // created.
                if (MBC.RedemptionDebtorsNumber == "0")
                {
                    XtraMessageBox.Show("Please add a MyBonus debtors account before continuing with Invoice", "MyBonus Debtor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                else
                {
                    DB = new MyBonusDataContext();
                    List<MBTransaction> NewList = new List<MBTransaction>();

                    // This query runs against the database, not the grid, so the grid's filter and
                    // date range do not affect what gets billed. WMAN redemptions are never
                    // included.
                    NewList = (from x in DB.MBTransactions
                               where x.TransactionType == "Redemption" &&
                                     x.Response0 == "OK" &&
                                     x.Invoiced == false &&
                                     (x.CommunityID == "MYBO" || x.CommunityID == "AGRI")
                               select x).ToList();


                    // Makes sure the MYBONUS and WILDMAN group, type and category codes exist
                    // before the inventory items that use them are created. Each check compares
                    // Code1 upper-cased.
                    if (fdb.Codes.Where(x => x.CodeType == "InventoryGroup" && x.Code1.ToUpper() == "MYBONUS").FirstOrDefault() == null)
                    {
                        MelvinixDataLib.InventoryDLLINQ.InsertGroupsInCodes("MYBONUS", "GENERAL");
                    }

                    if (fdb.Codes.Where(x => x.CodeType == "InventoryType" && x.Code1.ToUpper() == "MYBONUS").FirstOrDefault() == null)
                    {
                        MelvinixDataLib.InventoryDLLINQ.InsertTypesInCodes("MYBONUS");
                    }

                    if (fdb.Codes.Where(x => x.CodeType == "InventoryCategory" && x.Code1.ToUpper() == "MYBONUS").FirstOrDefault() == null)
                    {
                        MelvinixDataLib.InventoryDLLINQ.InsertBrandInCodes("MYBONUS");
                    }

                    if (fdb.Codes.Where(x => x.CodeType == "InventoryGroup" && x.Code1.ToUpper() == "WILDMAN").FirstOrDefault() == null)
                    {
                        MelvinixDataLib.InventoryDLLINQ.InsertGroupsInCodes("WILDMAN", "GENERAL");
                    }

                    if (fdb.Codes.Where(x => x.CodeType == "InventoryType" && x.Code1.ToUpper() == "WILDMAN").FirstOrDefault() == null)
                    {
                        MelvinixDataLib.InventoryDLLINQ.InsertTypesInCodes("WILDMAN");
                    }

                    if (fdb.Codes.Where(x => x.CodeType == "InventoryCategory" && x.Code1.ToUpper() == "WILDMAN").FirstOrDefault() == null)
                    {
                        MelvinixDataLib.InventoryDLLINQ.InsertBrandInCodes("WILDMAN");
                    }

                    // Creates the non-stock item MBRED on first use, with a unit price and cost of
                    // 1, so every MYBO redemption line has a part to refer to.
                    if (fdb.Inventories.Where(x => x.PartNumber == "MBRED").FirstOrDefault() == null)
                    {
                        MelvinixDataLib.Inventory inv = new MelvinixDataLib.Inventory();

                        inv.PartNumber = "MBRED";
                        inv.Description = "MyBonus Redemption";
                        inv.Barcode = "MBRED";
                        inv.InventoryGroup = "MYBONUS";
                        inv.OnOrderQty = 0;
                        inv.OnHandQty = 0;
                        inv.ReOrderPoint = 0;
                        inv.ReOrderQty = 0;
                        inv.StandardCost = 1;
                        inv.UnitPrice = 1;
                        inv.LastReceivedDate = DateTime.Now;
                        inv.LastSellingDate = DateTime.Now;
                        inv.Location = "";
                        inv.Active = true;
                        inv.Supplier = "0";
                        inv.NonStockItem = true;
                        inv.LastReceivedCost = 1;
                        inv.SpecialPrice = 0;
                        inv.SpecialPriceFromDate = System.DateTime.Now;
                        inv.SpecialPriceToDate = System.DateTime.Now;
                        inv.Notes = "";
                        inv.LabourItem = false;
                        inv.Alert = false;
                        inv.InventoryType = "MYBONUS";
                        inv.InventoryCategory = "MYBONUS";
                        MelvinixDataLib.InventoryDLLINQ.InsertInventoryLine(inv);
                    }

                    // Same for ABRED, used for AGRI redemption lines. It shares the MYBONUS group,
                    // type and category.
                    if (fdb.Inventories.Where(x => x.PartNumber == "ABRED").FirstOrDefault() == null)
                    {
                        MelvinixDataLib.Inventory inv = new MelvinixDataLib.Inventory();

                        inv.PartNumber = "ABRED";
                        inv.Description = "AgriBonus Redemption";
                        inv.Barcode = "ABRED";
                        inv.InventoryGroup = "MYBONUS";
                        inv.OnOrderQty = 0;
                        inv.OnHandQty = 0;
                        inv.ReOrderPoint = 0;
                        inv.ReOrderQty = 0;
                        inv.StandardCost = 1;
                        inv.UnitPrice = 1;
                        inv.LastReceivedDate = DateTime.Now;
                        inv.LastSellingDate = DateTime.Now;
                        inv.Location = "";
                        inv.Active = true;
                        inv.Supplier = "0";
                        inv.NonStockItem = true;
                        inv.LastReceivedCost = 1;
                        inv.SpecialPrice = 0;
                        inv.SpecialPriceFromDate = System.DateTime.Now;
                        inv.SpecialPriceToDate = System.DateTime.Now;
                        inv.Notes = "";
                        inv.LabourItem = false;
                        inv.Alert = false;
                        inv.InventoryType = "MYBONUS";
                        inv.InventoryCategory = "MYBONUS";
                        MelvinixDataLib.InventoryDLLINQ.InsertInventoryLine(inv);
                    }

                    // With no qualifying redemptions, nothing is numbered or written. The
                    // inventory and code setup above has still run.
                    if (NewList.Count > 0)
                    {
                        // CheckPool runs before an invoice number is drawn. GetNextItemNumber
                        // returns "number,poolEntry"; the first part becomes the invoice number
                        // and the second is kept so the entry can be marked used after the invoice
                        // is saved.
                        NumberPool.CheckPool(NumberPool.PrefixField.SIV, NumberPool.NumberField.NumberSIV, NumberPool.NumberType.INV);
                        InvoiceNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.INV, null);
                        string[] spl = InvoiceNumber.Split(',');
                        InvoiceNumber = spl[0].ToString();
                        NumberPoolNumber = Convert.ToInt32(spl[1].ToString());

                        // This local TList hides the field of the same name, so it holds invoice
                        // lines here and the list bound to the grid is left alone.
                        List<InvoiceLine> TList = new List<InvoiceLine>();
                        Amount = 0;

                        foreach (MBTransaction MBT in NewList)
                        {
                            InvoiceLine IL = new InvoiceLine();
                            IL.ConsQty = 0;
                            IL.CostPrice = 1;
                            IL.CreditQty = 0;
                            IL.Description = "Redemption CN -" + MBT.CardNumber.Trim() + " " + MBT.Response1.Trim();
                            IL.Discount = 0;
                            // MBT.Amount is divided by 100 and rounded to 2 places, so a stored
                            // 12345 becomes 123.45. The same value is used as unit price, total,
                            // discounted total and price by unit on a quantity of 1.
                            IL.Discounted_Total = Math.Round(MBT.Amount / 100, 2);
                            IL.IntDiscountedTotal = 0;
                            IL.IntTotal = 0;
                            IL.IntUnitPrice = 0;
                            IL.InvoiceNumber = InvoiceNumber;
                            IL.InvQty = 1;
                            IL.IsConsignment = false;
                            IL.LastReceivedCost = 1;
                            // The query only picks MYBO and AGRI, so each line gets MBRED or
                            // ABRED.
                            IL.PartNumber = MBT.CommunityID == "MYBO" ? "MBRED" : (MBT.CommunityID == "AGRI" ? "ABRED" : "");
                            IL.Quantity = 1;
                            IL.Serialnumber = "";
                            // TAX 15 matches the 1.15 divisor used for the header totals below.
                            IL.TAX = 15;
                            IL.Total = Math.Round(MBT.Amount / 100, 2);
                            IL.UnitPrice = Math.Round(MBT.Amount / 100, 2);
                            IL.Warehouse = "GENERAL";

                            IL.Units = 1;
                            IL.PriceByUnit = Math.Round(MBT.Amount / 100, 2);
                            IL.UnitQty = 1;
                            IL.IsAlias = false;
                            IL.Colour = "NA";
                            IL.Size = "NA";
                            IL.AliasItemcode = "NA";
                            IL.IsPromotion = false;
                            IL.PromPerc = 0;
                            IL.IsLoyaltyDiscount = false;
                            IL.LoyaltyDiscountAmount = 0;
                            IL.AccrualPomotionId = "NA";

                            // Running inclusive total of all lines. It becomes the invoice,
                            // payment and journal amount.
                            Amount = Amount + (decimal)Math.Round(MBT.Amount / 100, 2);
                            TList.Add(IL);
                        }

                        // The debtor is found by CustomerNumber equal to the configured
                        // RedemptionDebtorsNumber. All its address, VAT and name fields are copied
                        // into the header.
                        Cust = fdb.Customers.Where(x => x.CustomerNumber == MBC.RedemptionDebtorsNumber).FirstOrDefault();

                        InvoiceHeader IH = new InvoiceHeader();
                        IH.InvoiceNumber = InvoiceNumber;
                        IH.OrderNumber = MBC.PartnerID;
                        IH.JobNumber = "";
                        IH.User = PubClass.PUserName;
                        IH.InvoiceDate = System.DateTime.Now;
                        IH.PaymentType = "Account";
                        IH.CustomerNumber = Cust.CustomerNumber;
                        IH.CustomerName = Cust.CustomerName;
                        IH.AccountNumber = Cust.AccountNumber;
                        IH.Address1 = Cust.Address1;
                        IH.Address2 = Cust.Address2;
                        IH.Address3 = Cust.Address3;
                        IH.Address4 = Cust.Address4;
                        IH.AddressCode = Cust.AddressCode;
                        // The amount is treated as VAT-inclusive: 115.00 gives an exclusive and
                        // subtotal of 100.00 and VAT of 15.00. VAT is computed as the difference,
                        // so the three figures always add up exactly.
                        IH.SubTotal = Math.Round(Amount / 1.15M, 2);
                        IH.Discount = 0;
                        IH.Exclusive = Math.Round(Amount / 1.15M, 2);
                        IH.VAT = Amount - IH.Exclusive;
                        IH.Inclusive = Amount;
                        IH.Notes = "";
                        // The header is written already closed, and its balance is 0 because a
                        // payment for the full amount is recorded below.
                        IH.TransactionClosed = true;
                        IH.Warehouse = "GENERAL";
                        IH.Salesman = PubClass.PUserName;
                        // Vatable.Value is copied into NoVat, so the customer's Vatable must hold
                        // a value.
                        IH.NoVat = Cust.Vatable.Value;
                        IH.Printed = false;
                        IH.Reference = "NA";
                        IH.DeliveryDate = System.DateTime.Now;
                        IH.ReferenceDate = "";
                        IH.DNPrinted = false;
                        IH.UsrLck = "";
                        IH.IsWholesale = false;
                        IH.ClosedDate = System.DateTime.Now;
                        IH.VATNumber = Cust.VatNumber;
                        IH.Posted = false;
                        IH.Batched = false;
                        IH.Paid = false;
                        IH.Cancelled = false;
                        IH.CancelledBy = "";
                        IH.CommPaid = false;
                        IH.CommPaidFull = false;
                        IH.CommAmount1 = 0;
                        IH.CommAmount2 = 0;
                        IH.CommAmount3 = 0;
                        IH.CommAmount4 = 0;
                        IH.CommAmount5 = 0;
                        IH.CommPayable = 0;
                        IH.Comm1Date = DateTime.Now;
                        IH.Comm2Date = DateTime.Now;
                        IH.Comm3Date = DateTime.Now;
                        IH.Comm4Date = DateTime.Now;
                        IH.Comm5Date = DateTime.Now;
                        IH.CommCredits = 0;
                        IH.CustPaidInFull = 0;
                        IH.AmountPaid = 0;
                        IH.Balance = 0;
                        IH.IsInternational = false;
                        IH.Currency = "R";
                        IH.ExchangeRate = 1;
                        IH.IntSubTotal = 0;
                        IH.IntDiscount = 0;
                        IH.IntExclusive = 0;
                        IH.IntVAT = 0;
                        IH.IntInclusive = 0;
                        IH.UseAddr2 = false;
                        IH.DiscountPerc = 0;
                        IH.Rounding = 0;
                        IH.DepositPaid = false;
                        IH.Deposit = 0;

                        // The header is saved in its own SubmitChanges before the lines are
                        // inserted and saved in a second one.
                        fdb.InvoiceHeaders.InsertOnSubmit(IH);
                        fdb.SubmitChanges();
                        fdb.InvoiceLines.InsertAllOnSubmit(TList);
                        fdb.SubmitChanges();

                        // The invoice pool entry is marked used only after header and lines are
                        // stored.
                        MelvinixDataLib.NumberPool.SetAsUsedPoolNumber(NumberPoolNumber, MelvinixDataLib.NumberPool.NumberType.INV);

                        foreach (MBTransaction MBT in NewList)
                        {
                            // Each redemption is flagged as invoiced, with the invoice number and
                            // the server time, so the selection query above skips it next time.
                            DB.ExecuteCommand("Update MBTransactions set Invoiced = 1, RedemptionInvoiceNumber = {0}, InvoicedDate = GETDATE() WHERE ID = {1}", InvoiceNumber, MBT.ID);
                        }

                        // The payment number comes from the PAY_NOWC pool, using the same check,
                        // split and mark-used sequence as the invoice number.
                        NumberPool.CheckPool(NumberPool.PrefixField.SPV, NumberPool.NumberField.NumberSPV, NumberPool.NumberType.PAY_NOWC);
                        string PRNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.PAY_NOWC, null);
                        string[] PayNowSpl = PRNumber.Split(',');
                        PRNumber = PayNowSpl[0].ToString();
                        NPN = Convert.ToInt32(PayNowSpl[1].ToString());

                        // Records an account payment for the full invoice amount against the
                        // debtor, using the till and cash drawer from PubClass.
                        FinancialDLLinq.InsertCustPayment(InvoiceNumber, System.DateTime.Now.Date, Cust.CustomerNumber, Cust.CustomerName, "", "", PubClass.PUserName, Convert.ToDouble(Amount), 0, 0, 0, 0, 0,
                           0, PRNumber, 0, "Account", Convert.ToDouble(Amount), PubClass.TillName, PubClass.CashDrawer, "", 0, "", "NA", null);

                        // Adds an invoice journal entry for the same amount under the invoice
                        // number.
                        FinancialDLLinq.InsertCustJournal(Cust.CustomerNumber, System.DateTime.Now.Date, "Invoice", InvoiceNumber, Convert.ToDouble(Amount), InvoiceNumber, "", 0, PubClass.PUserName, false, null);

                        NumberPool.SetAsUsedPoolNumber(NPN, MelvinixDataLib.NumberPool.NumberType.PAY_NOWC);

                        // Opens the new invoice for the user once everything is written.
                        MelvinixCore.clsFormView.ViewInvoice(InvoiceNumber);

                    }

                }

            }

        }

        /// <summary>
        /// Recalculates points and currency for the picker range, type and filter, then reloads so
        /// the grid shows the new figures.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

            clsLoadTransaction.UpdatePointsAndCurrency(TransType, FilterOption, chkByDate.Checked, DateFrom, DateTo);

            FilterTransactions();
        }

        /// <summary>
        /// Repairs card numbers over the same selection, then reloads. Its button is hidden by the
        /// designer.
        /// </summary>
        private void btnFixCardNumbers_Click(object sender, EventArgs e)
        {
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

            clsLoadTransaction.FixCardNumbers(TransType, FilterOption, chkByDate.Checked, DateFrom, DateTo);

            FilterTransactions();
        }

        /// <summary>
        /// Opens the member profile form, marked as opened from Transactions, for the selected
        /// row's card number.
        /// </summary>
        private void bbtnViewProfile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            string CardNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");

            frmMemberProfile frm = new frmMemberProfile();
            frm.RegFrom = clsClientRegistration.RegistrationFrom.Transactions;
            frm.LoyaltyCardNumber = CardNumber;
            frm.ShowDialog();
        }

        /// <summary>
        /// The context menu is offered only to master users and only on a right-click over a data
        /// cell. That click also becomes the selected row, so menu actions apply to the row under
        /// the mouse.
        /// </summary>
        private void gvLoyalty_MouseUp(object sender, MouseEventArgs e)
        {
            if (PubClass.IsMaster)
            {
                if (e.Button == MouseButtons.Right)
                {
                    GridHitInfo hi = gvLoyalty.CalcHitInfo(e.Location);
                    if (hi.HitTest == GridHitTest.RowCell)
                    {
                        SelectedRow = hi.RowHandle;

                        mbTransaction = new MBTransaction();
                        mbTransaction = (MBTransaction)gvLoyalty.GetRow(hi.RowHandle);
                        // Deduct Points is shown only for an accrual whose status is "OK". All
                        // other rows hide it.
                        bbtnDeductPoints.Visibility = (mbTransaction.TransactionType == "Accrual" && mbTransaction.Response0 == "OK") ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
                        popupMenu1.ShowPopup(Control.MousePosition);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces a card number in the database, then can resend the customer's accruals under
        /// the new number. CardNum keeps the grid value for the WHERE clause.
        /// </summary>
        private void barbtnEditCard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            object CardNum = gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");
            string CustNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CustomerNumber");
            MelvinixDataContext DSD = new MelvinixDataContext();
            // The change dialog is filled from the customer's PINQuestion value, found by the
            // row's customer number.
            var Pin = DSD.Customers.Where(x => x.CustomerNumber == CustNumber).Select(x => x.PINQuestion).FirstOrDefault();

            frmChangeCardNumber frm = new frmChangeCardNumber();
            frm.CardNumber = Pin.ToString();
            frm.ShowDialog();
            if (frm.DialogResult == DialogResult.OK)
            {
                var NewCardNumber = frm.CardNumber;
                DB = new MyBonusDataContext();
                // With All Card Numbers checked, every transaction carrying the old number is
                // updated, whatever the customer; otherwise only that customer's rows are changed.
                if (chkAllCardNumbers.Checked == true)
                {
                    DB.ExecuteCommand("UPDATE MBTransactions set CardNumber = {0} WHERE CardNumber = {1}", NewCardNumber, Convert.ToString(CardNum));
                }
                else
                {
                    DB.ExecuteCommand("UPDATE MBTransactions set CardNumber = {0} WHERE CardNumber = {1} AND CustomerNumber = {2}", NewCardNumber, Convert.ToString(CardNum), CustNumber);
                }
                DialogResult ResubmitAll = XtraMessageBox.Show("Continue to Resubmit Transactions?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (ResubmitAll == DialogResult.Yes)
                {
                    List<MBTransaction> MBTrans = new List<MBTransaction>();
                    // Resends each accrual that now carries the new number for this customer. Each
                    // call goes through Resubmit, which shows no per-transaction result.
                    MBTrans = (from x in DB.MBTransactions
                               where x.CardNumber == NewCardNumber && x.CustomerNumber == CustNumber && x.TransactionType == "Accrual"
                               select x).ToList();
                    foreach (MBTransaction MBT in MBTrans)
                    {
                        Resubmit(MBT);
                    }
                }
                // The reload runs whether or not resubmission was chosen, so the grid shows the
                // changed card numbers.
                FilterTransactions();
            }
        }

        /// <summary>
        /// Resends one transaction without any prompt or message. It passes the control's current
        /// TransType, not the type stored on the transaction, and the result array is not examined.
        /// </summary>
        private void Resubmit(MBTransaction MBT)
        {
            string InvoiceNumber = MBT.InvoiceNumber;
            string CardNumber = MBT.CardNumber;

            switch (MBT.CommunityID)
            {
                case "WMAN":
                    Comm = clsLoadTransaction.Community.WMAN;
                    break;
                case "MYBO":
                    Comm = clsLoadTransaction.Community.MYBO;
                    break;
                case "AGRI":
                    Comm = clsLoadTransaction.Community.AGRI;
                    break;
            }

            int ID = MBT.ID;

            string[] Result = clsLoadTransaction.ResubmitTransaction(InvoiceNumber, CardNumber, ID, TransType, Comm);
        }

        /// <summary>
        /// After confirmation, deletes the transaction by ID and every MBTransactionDetail row with
        /// the same invoice number, then reloads. ID and invoice number are read before the prompt,
        /// so the row must be selected first.
        /// </summary>
        private void barbtnRemoveTransaction_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int ID = Convert.ToInt32(gvLoyalty.GetRowCellValue(SelectedRow, "ID").ToString());
            string InvoiceNumber = gvLoyalty.GetRowCellValue(SelectedRow, "InvoiceNumber").ToString();
            DialogResult Resubmit = XtraMessageBox.Show("Continue to Delete this Transaction?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Resubmit == DialogResult.Yes)
            {
                DB = new MyBonusDataContext();
                DB.ExecuteCommand("DELETE FROM MBTransactions  WHERE ID = {0}", ID);
                DB.ExecuteCommand("DELETE FROM MBTransactionDetail  WHERE InvoiceNumber = {0}", InvoiceNumber);
                FilterTransactions();
            }
        }

        /// <summary>
        /// Sets status to "OK" and clears the error text for one transaction, so it drops out of
        /// the Failed filter after the reload.
        /// </summary>
        private void barbtnChangeStatus_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            int ID = Convert.ToInt32(gvLoyalty.GetRowCellValue(SelectedRow, "ID").ToString());
            DialogResult Resubmit = XtraMessageBox.Show("Continue to Change the Status to OK?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (Resubmit == DialogResult.Yes)
            {
                DB = new MyBonusDataContext();
                DB.ExecuteCommand("UPDATE MBTransactions set Response0 = 'OK', Response1 = '' WHERE ID = {0}", ID);
                FilterTransactions();
            }
        }

        /// <summary>
        /// Opens the member statement for the selected row's card.
        /// </summary>
        private void barbtnViewStatement_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string LoyaltyCardNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");
            frmMemberStatement frm = new frmMemberStatement();

            // A number of 18 or more characters is cut to the 9 characters starting at index 9, so
            // an 18-character number keeps its last 9 and a 20-character number keeps characters 9
            // to 17. Shorter numbers are only trimmed.
            LoyaltyCardNumber = LoyaltyCardNumber.Length >= 18 ? LoyaltyCardNumber.Substring(9, 9) : LoyaltyCardNumber.Trim();

            frm.LoyaltyCardNumber = LoyaltyCardNumber;
            frm.CustomerName = "";
            frm.ShowDialog();
        }

        /// <summary>
        /// Lets the user pick a customer in the maintenance form and reassign the transaction to
        /// that customer. The choice is read afterwards from the shared PubClass.CUSTId.
        /// </summary>
        private void barbtnChangeCust_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string CustomerNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CustomerNumber");
            int ID = Convert.ToInt32(gvLoyalty.GetRowCellValue(SelectedRow, "ID").ToString());
            string CardNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");

            frmMaintain frm = new frmMaintain();
            frm.IsCustomer = true;
            frm.SelectRequired = true;
            frm.Text = "Maintain Customers";
            frm.ShowDialog();

            int CID = melvinix.PubClass.CUSTId;

            ThisCust = new Customer();
            // A null customer means nothing is changed and no prompt is shown.
            ThisCust = Customers.GetCustomerByID(CID);
            if (ThisCust != null)
            {
                DialogResult resub = XtraMessageBox.Show("Continue to Change this transaction to " + ThisCust.CustomerName + " ?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (resub == DialogResult.Yes)
                {
                    // The second prompt sets the scope: Yes moves every transaction with this card
                    // number, and No moves only the selected transaction by ID.
                    DialogResult resub2 = XtraMessageBox.Show("Continue to Change all transactions for this cardnumber to " + ThisCust.CustomerName + " ?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (resub2 == DialogResult.Yes)
                    {
                        DB = new MyBonusDataContext();
                        // A null card number is replaced by an empty string, so the update then
                        // matches only rows whose card number is empty.
                        DB.ExecuteCommand("UPDATE MBTransactions set CustomerNumber = {0} WHERE CardNumber = {1}", ThisCust.CustomerNumber, CardNumber ?? "");
                        FilterTransactions();
                    }
                    else
                    {
                        DB = new MyBonusDataContext();
                        DB.ExecuteCommand("UPDATE MBTransactions set CustomerNumber = {0} WHERE ID = {1}", ThisCust.CustomerNumber, ID);
                        FilterTransactions();
                    }
                }
            }

        }

        /// <summary>
        /// Opens the refund form without blocking, giving it the transaction captured by the last
        /// right-click.
        /// </summary>
        private void bbtnDeductPoints_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            frmRefundPoints frm = new frmRefundPoints();
            frm.transaction = this.mbTransaction;
            frm.Show();
        }
    }
}
