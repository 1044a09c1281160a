/*
 * Lists loyalty transactions of one type in a grid and lets staff act on them. An accordion click
 * sets the transaction type. FilterTransactions then reads the date picker, the status option and
 * the By Date check, fetches rows through clsLoadTransaction.GetTransactions into TList and binds
 * them, and every editing handler calls it again so the grid matches the database. Grid buttons
 * and the right-click menu act on the row handle in SelectedRow, which the focus, click and
 * mouse-up handlers keep current, while edits run as SQL commands against MBTransactions through a
 * fresh MyBonusDataContext. The redemption invoice handler bills every unbilled successful
 * redemption to the configured debtor, writes an invoice, a payment and a journal entry, and flags
 * the billed transactions as invoiced.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars;

using MelvinixDataLib;
using MelvinixCore;
using ElviZo.Reports;
using ElviZo.LoadTransactionsService;

namespace ElviZo
{
    public partial class ctrlTransactions : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Range copied from the picker at each load, calculate or fix. The report handlers read
        /// these copies, so a report describes the last loaded list, not whatever the picker shows
        /// now.
        /// </summary>
        private DateTime DateFrom, DateTo;
        /// <summary>
        /// Status filter chosen through rgOptions. Until the radio group changes, it keeps the
        /// enum's default value.
        /// </summary>
        private clsLoadTransaction.FOptions FilterOption;
        /// <summary>
        /// Transaction type set by the accordion through LoadMBData. It drives column visibility
        /// and the query, and it is also the type passed to every resubmission.
        /// </summary>
        private transactionTypes TransType;
        /// <summary>
        /// Date range picker placed inside pnlDTP when the control loads. Its DateFrom and DateTo
        /// are read only when a handler needs them, not when they change.
        /// </summary>
        private MelvinixCore.ctrDTPicker DTP = new ctrDTPicker();
        /// <summary>
        /// Rows returned by the last FilterTransactions call. The grid binding and both report
        /// handlers use this same list.
        /// </summary>
        private List<MBTransaction> TList = new List<MBTransaction>();
        /// <summary>
        /// Replaced by a new context before each query or write in the handlers, so no operation
        /// works with entities tracked by an earlier one.
        /// </summary>
        private MyBonusDataContext DB = new MyBonusDataContext();
        /// <summary>
        /// Customer picked in the change-customer dialog. It is reloaded by ID each time that
        /// dialog closes.
        /// </summary>
        private Customer ThisCust = new Customer();
        /// <summary>
        /// Community passed to ResubmitTransaction. The resubmit switches set it, and a CommunityID
        /// outside their three cases leaves the value from the previous resubmission in place.
        /// </summary>
        private clsLoadTransaction.Community Comm;
        /// <summary>
        /// Transaction under the last right-click. It is captured when the popup opens and handed
        /// to the deduct-points form.
        /// </summary>
        private MBTransaction mbTransaction = new MBTransaction();
        /// <summary>
        /// Grid row handle that every row action reads. The focus change, row click, cell click and
        /// right-click handlers all overwrite it, so it follows the user's latest pick.
        /// </summary>
        private int SelectedRow;


        public ctrlTransactions()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the whole control, which also releases the designer components through the
        /// Dispose override.
        /// </summary>
        private void btnCloseCustForm_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Places the shared picker into pnlDTP in place of the controls the designer put there,
        /// then sets up master-only controls.
        /// </summary>
        private void ctrlTransactions_Load(object sender, EventArgs e)
        {
            for (int i = pnlDTP.Controls.Count - 1; i >= 0; i--)
            {
                pnlDTP.Controls.RemoveAt(i);
            }

            DTP.Dock = DockStyle.Fill;
            pnlDTP.Controls.Add(DTP);

            // Calculate rewrites stored points and currency, so it is shown only when
            // melvinix.PubClass.IsMaster is true.
            btnCalculate.Visible = melvinix.PubClass.IsMaster;
        }

        /// <summary>
        /// Entry point for the accordion items. It stores the type and reloads at once, keeping the
        /// current status option, date range and By Date setting.
        /// </summary>
        public void LoadMBData(transactionTypes TType)
        {
            TransType = TType;

            FilterTransactions();
        }

        /// <summary>
        /// Maps the three radio indices to filter options and reloads immediately, so the Load
        /// button is not needed after a status change. An index outside 0 to 2 leaves FilterOption
        /// unchanged but still reloads.
        /// </summary>
        private void rgOptions_SelectedIndexChanged(object sender, EventArgs e)
        {
            var rg = sender as RadioGroup;

            if(rg != null)
            {
                switch(rg.SelectedIndex)
                {
                    case 0:
                        FilterOption =  clsLoadTransaction.FOptions.All;
                        break;
                    case 1:
                        FilterOption =  clsLoadTransaction.FOptions.Completed;
                        break;
                    case 2:
                        FilterOption =  clsLoadTransaction.FOptions.Failed;
                        break;
                }
            }

            FilterTransactions();
        }
        /// <summary>
        /// Central reload used after loads, calculations and every edit. It captures the picker
        /// range, adjusts the columns to the option and type, queries and rebinds.
        /// </summary>
        private void FilterTransactions()
        {
            // The range is captured here, so the reports reuse the exact bounds of this query.
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

            // Completed rows need no resubmission and carry no error text. The error message and
            // resubmit columns are therefore hidden only for that option and shown for All and
            // Failed.
            if(FilterOption == clsLoadTransaction.FOptions.Completed)
            {
                colResponse1.Visible = false;
                colReSubmit.Visible = false;
            }
            else
            {
                colResponse1.Visible = true;
                colReSubmit.Visible = true;
            }

            // The invoicing columns and the invoice button appear only in the redemption view,
            // because only redemptions are billed by btnRedemptionInvoice_Click. A type outside
            // these three cases leaves the previous visibility.
            switch(TransType)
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

            // chkByDate decides whether the range applies. The picker values are passed either
            // way.
            TList = clsLoadTransaction.GetTransactions(TransType, FilterOption, chkByDate.Checked, DateFrom, DateTo);

            // Setting the binding source's data source refreshes the grid with the new list and
            // resets its current item.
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
        /// Runs when the grid fetches the unbound resubmit column for a row. A Response0 of "OK"
        /// disables the button, and any other value, null included, enables it. The result is set
        /// on the column's repository editor, not returned through e.Value.
        /// </summary>
        private void gvLoyalty_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "colReSubmit")
            {
                if (e.IsGetData)
                {
                    bool Submit;

                    Submit = (((ElviZo.MBTransaction)(e.Row)).Response0 == "OK") ? false : true;

                    e.Column.ColumnEdit.Enabled = Submit;

                }
            }
        }

        /// <summary>
        /// Keyboard and programmatic focus changes update SelectedRow, so the cell buttons act on
        /// the focused row.
        /// </summary>
        private void gvLoyalty_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            SelectedRow = e.FocusedRowHandle;
        }

        /// <summary>
        /// A cell click, including a click on an embedded button, records the clicked row handle.
        /// </summary>
        private void gvLoyalty_RowCellClick(object sender, RowCellClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        /// <summary>
        /// A row click also records the row, covering clicks that do not land on a cell editor.
        /// </summary>
        private void gvLoyalty_RowClick(object sender, RowClickEventArgs e)
        {
            SelectedRow = e.RowHandle;
        }

        /// <summary>
        /// Opens the balance form modally for the selected row's card number, with AutoCheck set
        /// before the dialog is shown.
        /// </summary>
        private void bbtnBalance_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            frmMBBalanceCheck BCheck = new frmMBBalanceCheck();
            string CardNumber;

            CardNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");

            BCheck.AutoCheck = true;
            BCheck.LoyaltyCardNumber = CardNumber;
            BCheck.ShowDialog();
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            FilterTransactions();
        }

        /// <summary>
        /// Asks first, then resubmits the selected row with its invoice number, card number, ID and
        /// community and the view's current TransType. The grid is not reloaded afterwards, so the
        /// row keeps its old status until the next load.
        /// </summary>
        private void bbtnReSubmit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if(XtraMessageBox.Show("Continue to Resubmit this transaction?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                string InvoiceNumber, CardNumber;
                int ID;
                string[] Response;

                InvoiceNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "InvoiceNumber");
                CardNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");
                string CommunityID = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CommunityID");

                // The row's CommunityID text selects the community value. Only the three listed
                // codes are mapped.
                switch(CommunityID)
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
                ID = (int)gvLoyalty.GetRowCellValue(SelectedRow, "ID");
                Response = clsLoadTransaction.ResubmitTransaction(InvoiceNumber, CardNumber, ID, TransType, Comm);

                // Response[0] of "OK" means success, and on failure Response[1] carries the text
                // appended to the message.
                if(Response[0] == "OK")
                {
                    XtraMessageBox.Show("Transaction Resubmitted Successfully","MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
                else
                {
                    XtraMessageBox.Show("Transaction Resubmission Failed " + Response[1], "MyBonus", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Opens whatever the row's invoice number refers to. The two checks are independent, so a
        /// number that both IsInvoice and IsPayment accept opens the invoice view and then the
        /// payment dialog.
        /// </summary>
        private void bbtnInvoiceNumber_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var Invoice = (string)gvLoyalty.GetRowCellValue(SelectedRow, "InvoiceNumber");

            if(TransactionsDLLinq.IsInvoice(Invoice))
            {
                clsFormView.ViewInvoice(Invoice);
            }

            if(TransactionsDLLinq.IsPayment(Invoice))
            {
                IShowCustPaymentForm form = AppNavigation.CreateShowCustPayment();
                form.Receiptnumber = Invoice.ToString();
                form.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the customer profile for the row's customer number without blocking, so several
        /// profiles can stay open beside the grid.
        /// </summary>
        private void bbtnCustomer_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var CustNum = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CustomerNumber");

            IProfileForm form = AppNavigation.CreateProfile();

            form.IsCustomer = true;
            form.CustNumber = CustNum.ToString();
            form.Show();
        }

        /// <summary>
        /// Builds the transaction report from TList and the loyalty configuration and shows a
        /// preview. The TType parameter is the status option's name, not the transaction type.
        /// </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            MBConfiguration MBC = new MBConfiguration();
            MBC = UniqueID.GetMBConfig();

            rptTransactions rpt = new rptTransactions();
            rpt.bsData.DataSource = TList;
            rpt.bsMBConf.DataSource = MBC;
            // Without By Date, the start shows "Not Selected" and the end is blank.
            rpt.Parameters["DateFrom"].Value = (chkByDate.Checked ? DateFrom.ToShortDateString(): "Not Selected");
            // The printed end date is one day before the stored DateTo, so a DateTo on day N
            // prints as day N-1.
            rpt.Parameters["DateTo"].Value = (chkByDate.Checked ? DateTo.AddDays(-1).ToShortDateString():"");
            rpt.Parameters["TType"].Value = FilterOption.ToString();

            ReportPrintTool PrintTool = new ReportPrintTool(rpt, false);

            PrintTool.ShowPreview();
        }

        /// <summary>
        /// Uses the same report setup as the preview and sends it straight to the printer named in
        /// melvinix.PubClass.PMyDefaultPrinter, with no preview.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            MBConfiguration MBC = new MBConfiguration();
            MBC = UniqueID.GetMBConfig();

            rptTransactions rpt = new rptTransactions();
            rpt.bsData.DataSource = TList;
            rpt.bsMBConf.DataSource = MBC;
            rpt.Parameters["DateFrom"].Value = (chkByDate.Checked ? DateFrom.ToShortDateString():"Not Selected");
            rpt.Parameters["DateTo"].Value = (chkByDate.Checked ? DateTo.AddDays(-1).ToShortDateString():"");
            rpt.Parameters["TType"].Value = FilterOption.ToString();

            string Printer = melvinix.PubClass.PMyDefaultPrinter;
            ReportPrintTool PrintTool = new ReportPrintTool(rpt, false);
            PrintTool.Print(Printer);

        }

        /// <summary>
        /// Bills redemptions after confirmation. It checks the debtor setting, queries unbilled
        /// rows, ensures inventory codes and two non-stock items exist, numbers and writes an
        /// invoice with one line per transaction, flags the transactions, and records a settling
        /// payment and a journal entry.
        /// </summary>
        private void btnRedemptionInvoice_Click(object sender, EventArgs e)
        {
            if(XtraMessageBox.Show("Continue to create Invoice for Redemptions?","Invoice",MessageBoxButtons.YesNo,MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                string TranNumber = "";
                int inTranNo;
                Customer cust = new Customer();
                MelvinixDataContext dbINV = new MelvinixDataContext();

                MBConfiguration MBC = new MBConfiguration();
                MBC = UniqueID.GetMBConfig();

                // A debtor number of "0" is treated as not configured and stops the handler before
                // anything is written.
                if(MBC.RedemptionDebtorsNumber == "0")
                {
                    XtraMessageBox.Show("Please add a MyBonus debtors account before continuing with Invoice", "MyBonus Debtor", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                // A fresh context makes the unbilled query read the current Invoiced flags, not
                // entities tracked by an earlier query.
                DB = new MyBonusDataContext();

                List<MBTransaction> lMBT = new List<MBTransaction>();
                // Bills only successful, uninvoiced redemptions of the MYBO and AGRI communities.
                // WMAN rows and failed rows are left out, whatever the grid currently shows.
                lMBT = DB.MBTransactions.Where(x => x.TransactionType == "Redemption" && x.Response0 == "OK" && x.Invoiced == false && (x.CommunityID == "MYBO" || x.CommunityID == "AGRI")).ToList();

                //Add MyBonus to Codes
                Code group = (from x in dbINV.Codes
                              where x.CodeType == "InventoryGroup" && x.Code1.ToUpper() == "MYBONUS"
                              select x).FirstOrDefault();

                // Each of the six code lookups inserts its group, type or category only when it is
                // missing, so running the invoice again adds no duplicates. The match upper-cases
                // the stored code.
                if(group == null)
                {
                    MelvinixDataLib.InventoryDLLINQ.InsertGroupsInCodes("MYBONUS", "GENERAL", null);
                }

                Code type = (from x in dbINV.Codes
                             where x.CodeType == "InventoryType" && x.Code1.ToUpper() == "MYBONUS"
                             select x).FirstOrDefault();

                if(type == null)
                {
                    MelvinixDataLib.InventoryDLLINQ.InsertTypesInCodes("MYBONUS");
                }

                Code category = (from x in dbINV.Codes
                                 where x.CodeType == "InventoryCategory" && x.Code1.ToUpper() == "MYBONUS"
                                 select x).FirstOrDefault();

                if(category == null)
                {
                    MelvinixDataLib.InventoryDLLINQ.InsertBrandInCodes("MYBONUS");
                }

                //Add Wildman to Codes 
                group = (from x in dbINV.Codes
                         where x.CodeType == "InventoryGroup" && x.Code1.ToUpper() == "WILDMAN"
                         select x).FirstOrDefault();

                // Repeats the group, type and category checks for the second code name, with the
                // same insert-if-missing rule.
                if(group == null)
                {
                    MelvinixDataLib.InventoryDLLINQ.InsertGroupsInCodes("WILDMAN", "GENERAL", null);
                }

                type = (from x in dbINV.Codes
                        where x.CodeType == "InventoryType" && x.Code1.ToUpper() == "WILDMAN"
                        select x).FirstOrDefault();

                if(type == null)
                {
                    MelvinixDataLib.InventoryDLLINQ.InsertTypesInCodes("WILDMAN");
                }

                category = (from x in dbINV.Codes
                            where x.CodeType == "InventoryCategory" && x.Code1.ToUpper() == "WILDMAN"
                            select x).FirstOrDefault();

                if(category == null)
                {
                    MelvinixDataLib.InventoryDLLINQ.InsertBrandInCodes("WILDMAN");
                }


                //Insert MBRED and ABRED items in Inventory
                Inventory i;

                // Each non-stock item is created once and found again by part number on later
                // runs. The insert helper returns false when it refuses the item, and that is
                // reported as a duplicate.
                i = (from x in dbINV.Inventories
                     where x.PartNumber == "MBRED"
                     select x).FirstOrDefault();

                if (i == null)
                {
                    Inventory newItem = new Inventory()
                    {
                        PartNumber = "MBRED",
                        Description = "MyBonus Redemption"
                        ,
                        Barcode = "MBRED",
                        InventoryGroup = "MYBONUS",
                        OnOrderQty = 0.0
                    ,
                        OnHandQty = 0
                    ,
                        ReOrderPoint = 0.0
                    ,
                        ReOrderQty = 0.0
                    ,
                        StandardCost = 1
                    ,
                        UnitPrice = 1
                    ,
                        LastReceivedDate = DateTime.Now
                    ,
                        LastSellingDate = DateTime.Now
                    ,
                        Location = ""
                    ,
                        Active = true
                    ,
                        Supplier = "0"
                    ,
                        NonStockItem = true
                    ,
                        LastReceivedCost = 1
                    ,
                        SpecialPrice = 0
                    ,
                        SpecialPriceFromDate = DateTime.Now
                    ,
                        SpecialPriceToDate = DateTime.Now
                    ,
                        Notes = ""
                    ,
                        LabourItem = false
                    ,
                        Alert = false
                    ,
                        InventoryType = "MYBONUS"
                   ,
                        InventoryCategory = "MYBONUS"
                    };
                    if(MelvinixDataLib.InventoryDLLINQ.InsertInventoryLine(newItem) == false)
                    {
                        XtraMessageBox.Show("This item is already in the Inventory. Please check the Itemcode and barcode!", "Duplicate Item",MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }

                i = null;

                i = (from x in dbINV.Inventories
                     where x.PartNumber == "ABRED"
                     select x).FirstOrDefault();

                // The second item uses the same settings as the first except its part number,
                // barcode and description, and it shares the first item's group, type and
                // category.
                if (i == null)
                {
                    Inventory newItem = new Inventory()
                    {
                        PartNumber = "ABRED",
                        Description = "AgriBonus Redemption"
                        ,
                        Barcode = "ABRED",
                        InventoryGroup = "MYBONUS",
                        OnOrderQty = 0.0
                    ,
                        OnHandQty = 0
                    ,
                        ReOrderPoint = 0.0
                    ,
                        ReOrderQty = 0.0
                    ,
                        StandardCost = 1
                    ,
                        UnitPrice = 1
                    ,
                        LastReceivedDate = DateTime.Now
                    ,
                        LastSellingDate = DateTime.Now
                    ,
                        Location = ""
                    ,
                        Active = true
                    ,
                        Supplier = "0"
                    ,
                        NonStockItem = true
                    ,
                        LastReceivedCost = 1
                    ,
                        SpecialPrice = 0
                    ,
                        SpecialPriceFromDate = DateTime.Now
                    ,
                        SpecialPriceToDate = DateTime.Now
                    ,
                        Notes = ""
                    ,
                        LabourItem = false
                    ,
                        Alert = false
                    ,
                        InventoryType = "MYBONUS"
                   ,
                        InventoryCategory = "MYBONUS"
                    };
                    if(MelvinixDataLib.InventoryDLLINQ.InsertInventoryLine(newItem) == false)
                    {
                        XtraMessageBox.Show("This item is already in the Inventory. Please check the Itemcode and barcode!", "Duplicate Item", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }

                // With no unbilled rows, no number is taken and nothing is billed, though the
                // codes and items above may already have been added.
                if(lMBT.Count > 0)
                {
                    // Makes sure the invoice pool has numbers before taking the next one.
                    MelvinixDataLib.NumberPool.CheckPool(MelvinixDataLib.NumberPool.PrefixField.INV, MelvinixDataLib.NumberPool.NumberField.INV, MelvinixDataLib.NumberPool.NumberType.INV);

                    TranNumber = MelvinixDataLib.NumberPool.GetNextItemNumber(MelvinixDataLib.NumberPool.NumberType.INV, null);

                    // The pool returns the number and its index joined by a comma. For a value of
                    // "A,7", the invoice number is "A", and 7 is the index later marked used.
                    string[] s;
                    s = TranNumber.Split(',');
                    TranNumber = s[0].ToString();
                    inTranNo = Convert.ToInt32(s[1].ToString());

                    List<InvoiceLine> lInvoiceLines = new List<InvoiceLine>();

                    decimal inHeaderSubTotal = 0;

                    // Builds one line per transaction, each with quantity 1 and a price equal to
                    // the amount divided by 100 and rounded to two places. Amounts 12345 and 500
                    // give lines of 123.45 and 5.00.
                    foreach(MBTransaction mbt in lMBT)
                    {
                        InvoiceLine il = new InvoiceLine();
                        il.ConsQty  = 0;
                        il.CostPrice = 1;
                        il.CreditQty = 0;
                        // The description joins the trimmed card number and Response1 text, so
                        // each line can be traced back to its card.
                        il.Description = "Redemption CN -" + mbt.CardNumber.Trim() + " " +mbt.Response1.Trim();
                        il.Discount = 0;
                        il.Discounted_Total = Math.Round(mbt.Amount /100,2);
                        il.IntDiscountedTotal = 0;
                        il.IntTotal = 0;
                        il.IntUnitPrice = 0;
                        il.InvoiceNumber = TranNumber;
                        il.InvQty = 1;
                        il.IsConsignment = false;
                        il.LastReceivedCost = 1;
                        // LoyaltyRedemption.ItemFor chooses the part number from the transaction's
                        // community.
                        il.PartNumber = LoyaltyRedemption.ItemFor(mbt.CommunityID);
                        il.Quantity = 1;
                        il.Serialnumber = "";
                        il.TAX = 0;
                        il.Total = Math.Round(mbt.Amount /100,2);
                        il.UnitPrice = Math.Round(mbt.Amount /100,2);
                        il.Warehouse = "GENERAL";
                        il.Units = 1;
                        il.PriceByUnit = Math.Round(mbt.Amount /100,2);
                        il.UnitQty = 1;
                        il.IsAlias = false;
                        il.Colour = "NA";
                        il.Size = "NA";
                        il.AliasItemcode = "NA";
                        il.IsPromotion = false;
                        il.PromPerc = 0;
                        il.IsLoyaltyDiscount = false;
                        il.LoyaltyDiscountAmount = 0;
                        il.AccrualPomotionId = "NA";

                        // Adds the same rounded value used on the line, so the header total equals
                        // the sum of the lines. In the example above, the subtotal becomes 128.45.
                        inHeaderSubTotal  = inHeaderSubTotal + Convert.ToDecimal(Math.Round(mbt.Amount /100,2));

                        lInvoiceLines.Add(il);
                    }

                    // Looks up the configured debtor. If no customer matches, no header, lines,
                    // flags or payment are written and no invoice opens.
                    cust = (from c in dbINV.Customers
                            where c.CustomerNumber == MBC.RedemptionDebtorsNumber
                            select c).FirstOrDefault();

                    if(cust != null)
                    {
                        // VAT is 0 and NoVat is set, so SubTotal, Exclusive and Inclusive all
                        // carry the same sum, for example 128.45 each. The invoice is closed on
                        // creation with payment type Account.
                        InvoiceHeader header = new InvoiceHeader();
                        header.InvoiceNumber = TranNumber;
                        header.OrderNumber = MBC.PartnerID;
                        header.JobNumber = "";
                        header.User = melvinix.PubClass.PUserName;
                        header.InvoiceDate = DateTime.Now;
                        header.PaymentType = "Account";
                        header.CustomerNumber = cust.CustomerNumber;
                        header.CustomerName = cust.CustomerName;
                        header.AccountNumber = cust.AccountNumber;
                        header.Address1 = cust.Address1;
                        header.Address2 = cust.Address2;
                        header.Address3 = cust.Address3;
                        header.Address4 = cust.Address4;
                        header.AddressCode = cust.AddressCode;
                        header.SubTotal = inHeaderSubTotal;
                        header.Discount = 0;
                        header.Exclusive = inHeaderSubTotal;
                        header.VAT = 0;
                        header.Inclusive = inHeaderSubTotal;
                        header.Notes = "";
                        header.TransactionClosed = true;
                        header.Warehouse = "GENERAL";
                        header.Salesman = melvinix.PubClass.PUserName;
                        header.NoVat = true;
                        header.Printed = false;
                        header.Reference = "NA";
                        header.DeliveryDate = DateTime.Now;
                        header.ReferenceDate = "";
                        header.DNPrinted = false;
                        header.UsrLck = "";
                        header.IsWholesale = false;
                        header.ClosedDate = DateTime.Now;
                        header.VATNumber = cust.VatNumber;
                        header.Posted = false;
                        header.Batched = false;
                        header.Paid = false;
                        header.Cancelled = false;
                        header.CancelledBy = "";
                        header.CommPaid = false;
                        header.CommPaidFull = false;
                        header.CommAmount1 = 0;
                        header.CommAmount2 = 0;
                        header.CommAmount3= 0;
                        header.CommAmount4 = 0;
                        header.CommAmount5 = 0;
                        header.CommPayable = 0;
                        header.Comm1Date = DateTime.Now;
                        header.Comm2Date = DateTime.Now;
                        header.Comm3Date = DateTime.Now;
                        header.Comm4Date = DateTime.Now;
                        header.Comm5Date = DateTime.Now;
                        header.CommCredits = 0;
                        header.CustPaidInFull = 0;
                        header.AmountPaid = 0;
                        header.Balance = 0;
                        header.IsInternational = false;
                        header.Currency = "R";
                        header.ExchangeRate = 1;
                        header.IntSubTotal = 0;
                        header.IntDiscount = 0;
                        header.IntExclusive = 0;
                        header.IntVAT = 0;
                        header.IntInclusive = 0;
                        header.UseAddr2 = false;
                        header.DiscountPerc = 0;
                        header.Rounding = 0;
                        header.DepositPaid = false;
                        header.Deposit = 0;

                        // The header is saved before the lines that carry its invoice number, each
                        // step with its own SubmitChanges.
                        dbINV.InvoiceHeaders.InsertOnSubmit(header);
                        dbINV.SubmitChanges();

                        dbINV.InvoiceLines.InsertAllOnSubmit(lInvoiceLines);
                        dbINV.SubmitChanges();

                        // The invoice number is marked used only after the header and lines are
                        // saved.
                        MelvinixDataLib.NumberPool.SetAsUsedPoolNumber(TranNumber, inTranNo, MelvinixDataLib.NumberPool.NumberType.INV);

                        //Update the transactions
                        foreach(MBTransaction t in lMBT)
                        {
                            // Each billed transaction is flagged invoiced with the new number and
                            // the server's current date, one parameterised UPDATE per row, through
                            // the loyalty context rather than the invoice context.
                            DB.ExecuteCommand("Update MBTransactions set Invoiced = 1, RedemptionInvoiceNumber = {0}, InvoicedDate = GETDATE() WHERE ID = {1}", TranNumber, t.ID);
                        }

                        //Add a Payment
                        NumberPool.CheckPool(NumberPool.PrefixField.CRT, NumberPool.NumberField.CRT, NumberPool.NumberType.PY);

                        // Takes the payment reference from the PY pool and splits it the same way
                        // as the invoice number. Its index is marked used once the payment and
                        // journal are written.
                        string reference = NumberPool.GetNextItemNumber(NumberPool.NumberType.PY, null);
                        s = reference.Split(',');
                        reference = s[0].ToString();
                        int intran = Convert.ToInt32(s[1].ToString());

                        // Records a payment for the full subtotal from the debtor against the new
                        // invoice, so the invoice is matched by a payment as soon as it exists.
                        FinancialDLLinq.InsertCustPayment(TranNumber,
                                                          DateTime.Now.Date,
                                                          cust.CustomerNumber,
                                                          cust.CustomerName,
                                                          "",
                                                          "",
                                                          melvinix.PubClass.PUserName,
                                                          Convert.ToDouble(inHeaderSubTotal),
                                                          0,
                                                          0,
                                                          0,
                                                          0,
                                                          0,
                                                          0,
                                                          reference,
                                                          0,
                                                          "Account",
                                                          Convert.ToDouble(inHeaderSubTotal),
                                                          melvinix.PubClass.TillName,
                                                          melvinix.PubClass.CashDrawer,
                                                          "",
                                                          0,
                                                          "",
                                                          "NA",
                                                          null
                                                          );

                        // Adds an "Invoice" journal entry for the same amount to the debtor's
                        // account, referencing the invoice number.
                        FinancialDLLinq.InsertCustJournal(cust.CustomerNumber, DateTime.Now.Date, "Invoice", TranNumber, Convert.ToDouble(inHeaderSubTotal), TranNumber, "", 0, melvinix.PubClass.PUserName, false, null);

                        NumberPool.SetAsUsedPoolNumber(intran, NumberPool.NumberType.PY);

                        // Opens the finished invoice for the user.
                        clsFormView.ViewInvoice(TranNumber);
                    }
                }
            }
        }

        /// <summary>
        /// Recalculates stored points and currency for the rows that match the current type, option
        /// and range, then reloads to show the new values.
        /// </summary>
        private void btnCalculate_Click(object sender, EventArgs e)
        {
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

            clsLoadTransaction.UpdatePointsAndCurrency(TransType, FilterOption, chkByDate.Checked, DateFrom, DateTo);

            FilterTransactions();
        }

        /// <summary>
        /// Runs the card-number repair for the current type, option and range, then reloads. The
        /// button is hidden in the designer.
        /// </summary>
        private void btnFixCardNumbers_Click(object sender, EventArgs e)
        {
            DateFrom = DTP.DateFrom;
            DateTo = DTP.DateTo;

            clsLoadTransaction.FixCardNumbers(TransType, FilterOption, chkByDate.Checked, DateFrom, DateTo);

            FilterTransactions();
        }

        /// <summary>
        /// Opens the member profile modally for the row's card number, marked as opened from
        /// transactions.
        /// </summary>
        private void bbtnViewProfile_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var CrdNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");

            frmMemberProfile form = new frmMemberProfile();

            form.RegFrom = clsClientRegistration.RegistrationFrom.Transactions;
            form.LoyaltyCardNumber = CrdNumber;
            form.ShowDialog();
        }

        /// <summary>
        /// Shows the right-click menu only to master users, and only when the right button lands on
        /// a data cell. Clicks on headers or empty space do nothing.
        /// </summary>
        private void gvLoyalty_MouseUp(object sender, MouseEventArgs e)
        {
            if (melvinix.PubClass.IsMaster)
            {
                if (e.Button != MouseButtons.Right)
                    return;

                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = gvLoyalty.CalcHitInfo(e.Location);

                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell)
                {
                    // Records the clicked row, so the menu items act on the row under the mouse.
                    SelectedRow = hitInfo.RowHandle;

                    mbTransaction = new MBTransaction();
                    // The transaction comes from the clicked row and is kept for the deduct-points
                    // item.
                    mbTransaction = (MBTransaction)gvLoyalty.GetRow(hitInfo.RowHandle);

                    // Deduct Points appears only for successful accrual rows. The visibility set
                    // here stays until the next right-click resets it.
                    if (mbTransaction.TransactionType == "Accrual" && mbTransaction.Response0 == "OK")
                    {
                        bbtnDeductPoints.Visibility = BarItemVisibility.Always;
                    }
                    else
                    {
                        bbtnDeductPoints.Visibility = BarItemVisibility.Never;
                    }

                    popupMenu1.ShowPopup(Control.MousePosition);
                }
            }
        }

        /// <summary>
        /// Changes a card number. It reads the row's card and customer, seeds the dialog, rewrites
        /// MBTransactions, optionally resubmits and then reloads.
        /// </summary>
        private void barbtnEditCard_ItemClick(object sender, ItemClickEventArgs e)
        {

            var OriginalCardNumber = gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");

            string CustNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CustomerNumber");

            MelvinixDataContext dbF = new MelvinixDataContext();

            // The dialog is seeded from the customer's PINQuestion column, looked up by customer
            // number in the main database.
            string PIN = (from x in dbF.Customers
                          where x.CustomerNumber == CustNumber
                          select x.PINQuestion).FirstOrDefault();


            frmChangeCardNumber f = new frmChangeCardNumber();
            f.CardNumber = PIN ?? "";

            f.ShowDialog();

            // Closing the dialog with anything but OK leaves the database untouched.
            if (f.DialogResult == DialogResult.OK)
            {
                var NewCardNumber = f.CardNumber;
                //Update Database and resubmit
                DB = new MyBonusDataContext();

                // With All Card Numbers checked, every transaction with the old number is changed,
                // whatever its customer. Otherwise, only this customer's rows change. A null new
                // number is written as an empty string.
                if (chkAllCardNumbers.Checked)
                {

                    DB.ExecuteCommand("UPDATE MBTransactions set CardNumber = {0} WHERE CardNumber = {1}", NewCardNumber ?? "", Convert.ToString(OriginalCardNumber));
                }
                else
                {
                    DB.ExecuteCommand("UPDATE MBTransactions set CardNumber = {0} WHERE CardNumber = {1} AND CustomerNumber = {2}", NewCardNumber ?? "", Convert.ToString(OriginalCardNumber), CustNumber ?? "");
                }
                //resubmit
                if (XtraMessageBox.Show("Continue to Resubmit Transactions?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    List<MBTransaction> lMBT = new List<MBTransaction>();

                    // Resubmits this customer's accrual rows under the new number, whatever their
                    // status, one by one through Resubmit.
                    lMBT = DB.MBTransactions.Where(x => x.CardNumber == NewCardNumber && x.CustomerNumber == CustNumber && x.TransactionType == "Accrual").ToList();

                    foreach (MBTransaction mb in lMBT)
                    {
                        Resubmit(mb);
                    }
                }
                //Refresh the grid
                FilterTransactions();
            }
        }

        /// <summary>
        /// Resubmits one transaction without any prompt or message and discards the response. It
        /// sends Accrual for accrual rows and the view's TransType otherwise.
        /// </summary>
        private void Resubmit(MBTransaction MBT)
        {
            string InvoiceNumber, CardNumber;
            int ID;
            string[] Response;

            InvoiceNumber = MBT.InvoiceNumber;
            CardNumber = MBT.CardNumber;
            string CommunityID = MBT.CommunityID;

            switch (CommunityID)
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
            ID = MBT.ID;
           
            Response = clsLoadTransaction.ResubmitTransaction(InvoiceNumber, CardNumber, ID, MBT.TransactionType == "Accrual" ? transactionTypes.Accrual : TransType, Comm);
        }

        /// <summary>
        /// Deletes the selected transaction by ID, and every detail row with its invoice number,
        /// after confirmation. Both values are read before the prompt.
        /// </summary>
        private void barbtnRemoveTransaction_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ID = ((int)gvLoyalty.GetRowCellValue(SelectedRow, "ID")).ToString();
            string Invoice = ((string)gvLoyalty.GetRowCellValue(SelectedRow, "InvoiceNumber")).ToString();

            if (XtraMessageBox.Show("Continue to Delete this Transaction?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                DB = new MyBonusDataContext();

                DB.ExecuteCommand("DELETE FROM MBTransactions  WHERE ID = {0}", ID);
                DB.ExecuteCommand("DELETE FROM MBTransactionDetail  WHERE InvoiceNumber = {0}", Invoice);

                //Refresh the grid
                FilterTransactions();
            }

            
        }

        /// <summary>
        /// Forces a transaction's status to OK and clears its error text. After the reload, its
        /// resubmit button is disabled.
        /// </summary>
        private void barbtnChangeStatus_ItemClick(object sender, ItemClickEventArgs e)
        {
            var ID = ((int)gvLoyalty.GetRowCellValue(SelectedRow, "ID")).ToString();

            if (XtraMessageBox.Show("Continue to Change the Status to OK?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                DB = new MyBonusDataContext();

                DB.ExecuteCommand("UPDATE MBTransactions set Response0 = 'OK', Response1 = '' WHERE ID = {0}", ID);

                //Refresh the grid
                FilterTransactions();
            }

        }

        /// <summary>
        /// Opens the member statement modally for the row's card number, with no customer name.
        /// </summary>
        private void barbtnViewStatement_ItemClick(object sender, ItemClickEventArgs e)
        {
            var LoyaltyCardNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");

            frmMemberStatement form = new frmMemberStatement();

            // A card number of 18 or more characters is cut to the nine characters starting at
            // index 9, that is, the 10th through 18th. Shorter numbers are only trimmed.
            LoyaltyCardNumber = (LoyaltyCardNumber.Length >= 18) ? LoyaltyCardNumber.Substring(9, 9) : LoyaltyCardNumber.Trim();

            form.LoyaltyCardNumber = LoyaltyCardNumber;
            form.CustomerName = "";
            form.ShowDialog();

        }

        /// <summary>
        /// Reassigns a transaction's customer. The maintain dialog opens in selection mode, and the
        /// chosen customer's ID is read from melvinix.PubClass.CUSTId after it closes.
        /// </summary>
        private void barbtnChangeCust_ItemClick(object sender, ItemClickEventArgs e)
        {

            var CustomerNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CustomerNumber");
            var ID = (int)gvLoyalty.GetRowCellValue(SelectedRow, "ID");
            var CardNumber = (string)gvLoyalty.GetRowCellValue(SelectedRow, "CardNumber");
        

            IMaintainForm form = AppNavigation.CreateMaintain();

            form.IsCustomer = true;
            form.SelectRequired = true;
            form.Text = "Maintain Customers";
            form.ShowDialog();

            int ThisID = melvinix.PubClass.CUSTId;

            ThisCust = new Customer();
            ThisCust = Customers.GetCustomerByID(ThisID);

            // If no customer is found for that ID, nothing changes.
            if (ThisCust != null)
            {
                if (XtraMessageBox.Show("Continue to Change this transaction to " + ThisCust.CustomerName + " ?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Yes on the second prompt moves every transaction with this card number to
                    // the new customer and reloads. No moves only this row, by ID.
                    if (XtraMessageBox.Show("Continue to Change all transactions for this cardnumber to " + ThisCust.CustomerName + " ?", "MyBonus", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        DB = new MyBonusDataContext();

                        DB.ExecuteCommand("UPDATE MBTransactions set CustomerNumber = {0} WHERE CardNumber = {1}", ThisCust.CustomerNumber, CardNumber ?? "");

                        FilterTransactions();
                        return;
                    }

                    DB = new MyBonusDataContext();

                    DB.ExecuteCommand("UPDATE MBTransactions set CustomerNumber = {0} WHERE ID = {1}", ThisCust.CustomerNumber, ID);

                    //Refresh the grid
                    FilterTransactions();
                }

            }
        }

        /// <summary>
        /// Opens the refund points form without blocking, passing the transaction captured when the
        /// popup menu opened.
        /// </summary>
        private void bbtnDeductPoints_ItemClick(object sender, ItemClickEventArgs e)
        {
            frmRefundPoints f = new frmRefundPoints();
            f.transaction = mbTransaction;
            f.Show();
        }
    }
}
