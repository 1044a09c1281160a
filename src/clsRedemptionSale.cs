/*
 * Creates a closed, VAT-free account invoice for the configured debtor from one matching
 * redemption transaction, then writes a payment and a journal entry of the same amount.
 * CreateRedemptionInvoice first calls CheckGTB so that the codes and stock items the line can name
 * exist. It then takes an invoice number from the tax-invoice pool, saves the header and then the
 * line, marks the number used and flags the transaction. Only after that is a receipt number taken
 * from the customer-payment pool for the payment. Each pool number is marked used only after the
 * rows that carry it are written.
 */
using MelvinixDataLib;
using System;
using System.Linq;

namespace ElviZo
{
    /// <summary>
    /// Holds no state: each method opens its own data contexts, so calls share only the database.
    /// </summary>
    public static class clsRedemptionSale
    {
        /// <summary>
        /// Nothing is written unless a redemption with Response0 "OK" and Invoiced false has
        /// InvoiceNumber equal to ReceiptNumber and Response1 equal to AuthCode. ReceiptNumber is
        /// later overwritten with the new receipt number, but the caller's string is unchanged
        /// because it is passed by value.
        /// </summary>
        public static void CreateRedemptionInvoice(string ReceiptNumber, string AuthCode)
        {
            try
            {
                // Runs before any lookup so that the part number chosen for the invoice line
                // exists as a stock item with its group, type and category codes.
                CheckGTB();
                string strInvoicenum, temp;
                int intInvoicenum;
                Customer MyBonusC = new Customer();
                // FDC covers customers, invoices and stock; MBDC, created below, covers redemption
                // transactions. Each submits its own changes.
                MelvinixDataContext FDC = new MelvinixDataContext();

                MBConfiguration MBC = new MBConfiguration();
                // The new instance is replaced by the first configuration row. Its
                // RedemptionDebtorsNumber picks the customer and its PartnerID becomes the order
                // number.
                MBC = UniqueID.GetMBConfig();
                MyBonusDataContext MBDC = new MyBonusDataContext();

                MBTransaction RedemptionT = new MBTransaction();

                // FirstOrDefault invoices one match per call. The Invoiced false filter stops a
                // repeated call from billing a row that the update below has already flagged.
                RedemptionT = ((from x in MBDC.MBTransactions where x.TransactionType == "Redemption" && x.Response0 == "OK" && x.Invoiced == false && x.InvoiceNumber == ReceiptNumber && x.Response1 == AuthCode select x).FirstOrDefault());
                if (RedemptionT != null)
                {
                    // The pool is checked with the sales prefix and number fields before a
                    // tax-invoice number is taken from it.
                    MelvinixDataLib.NumberPool.CheckPool(MelvinixDataLib.NumberPool.PrefixField.Sales, MelvinixDataLib.NumberPool.NumberField.Sales, MelvinixDataLib.NumberPool.NumberType.TaxInvoice);
                    temp = MelvinixDataLib.NumberPool.GetNextItemNumber(MelvinixDataLib.NumberPool.NumberType.TaxInvoice);
                    // The pool returns a comma-separated pair: the first part is used as the
                    // invoice number, and the second is parsed as the integer handed back when
                    // marking it used. For example, "A7,7" gives strInvoicenum "A7" and
                    // intInvoicenum 7.
                    string[] split1 = temp.Split(',');
                    strInvoicenum = split1[0].ToString();
                    intInvoicenum = Convert.ToInt32(split1[1].ToString());

                    decimal subTotal = 0m;
                    // Unit price, total, discounted total and price-by-unit all take Amount
                    // divided by 100 and rounded to two places, so 12345 becomes 123.45. TAX is 0,
                    // quantity is 1, and the part number comes from LoyaltyRedemption.ItemFor for
                    // the transaction's CommunityID. The line is built here but inserted only
                    // after its header.
                    InvoiceLine invLine = new InvoiceLine()
                    {
                        ConsQty = 0,
                        CostPrice = 1,
                        CreditQty = 0,
                        Description = "Redemption CN -"+ RedemptionT.CardNumber.Trim() + " " + RedemptionT.Response1.Trim(),
                        Discount = 0,
                        Discounted_Total = Math.Round(RedemptionT.Amount / 100d, 2),
                        IntDiscountedTotal = 0,
                        IntTotal = 0,
                        IntUnitPrice = 0,
                        InvoiceNumber = strInvoicenum,
                        InvQty = 1,
                        IsConsignment = false,
                        LastReceivedCost = 1,
                        PartNumber = LoyaltyRedemption.ItemFor(RedemptionT.CommunityID),
                        Quantity = 1,
                        Serialnumber = "",
                        TAX = 0,
                        Total = Math.Round(RedemptionT.Amount / 100d, 2),
                        UnitPrice = Math.Round(RedemptionT.Amount / 100d, 2),
                        Warehouse = "GENERAL",
                        Units = 1,
                        PriceByUnit = (double)Math.Round(RedemptionT.Amount / 100d, 2),
                        UnitQty = 1,
                        IsAlias = false,
                        Colour = "NA",
                        Size = "NA",
                        AliasItemcode = "NA",
                        IsPromotion = false,
                        PromPerc = 0,
                        IsLoyaltyDiscount = false,
                        LoyaltyDiscountAmount = 0,
                        AccrualPomotionId = "NA"
                    };

                    // subTotal starts at 0 and holds the single line's value. With VAT and
                    // Discount at 0, it fills SubTotal, Exclusive and Inclusive alike, and it is
                    // also the payment and journal amount.
                    subTotal = subTotal + (decimal)Math.Round(RedemptionT.Amount / 100d, 2);

                    //Debtors
                    MyBonusC = (from x in FDC.Customers where x.CustomerNumber == MBC.RedemptionDebtorsNumber select x).FirstOrDefault();
                    // Customer fields are copied from the debtor found above. TransactionClosed
                    // true, PaymentType "Account" and NoVat true set up a finished VAT-free
                    // account sale. AmountPaid, Balance and Paid stay at zero or false; the
                    // payment is recorded separately below.
                    InvoiceHeader invHeader = new InvoiceHeader()
                    {
                        InvoiceNumber = strInvoicenum,
                        OrderNumber = MBC.PartnerID,
                        JobNumber = "",
                        User = "SYSTEM",
                        InvoiceDate = DateTime.Now,
                        PaymentType = "Account",
                        CustomerNumber = MyBonusC.CustomerNumber,
                        CustomerName = MyBonusC.CustomerName,
                        AccountNumber = MyBonusC.AccountNumber,
                        Address1 = MyBonusC.Address1,
                        Address2 = MyBonusC.Address2,
                        Address3 = MyBonusC.Address3,
                        Address4 = MyBonusC.Address4,
                        AddressCode = MyBonusC.AddressCode,
                        SubTotal = (decimal)subTotal,
                        Discount = 0,
                        Exclusive = (decimal)(subTotal - 0),
                        VAT = 0,
                        Inclusive = (decimal)(0 + subTotal),
                        Notes = "",
                        TransactionClosed = true,
                        Warehouse = "GENERAL",
                        Salesman = "SYSTEM",
                        NoVat = true,
                        Printed = false,
                        Reference = "NA",
                        DeliveryDate = DateTime.Now,
                        ReferenceDate = "",
                        DNPrinted = false,
                        UsrLck = "",
                        IsWholesale = false,
                        ClosedDate = DateTime.Now,
                        VATNumber = MyBonusC.VatNumber,
                        Posted = false,
                        Batched = false,
                        Paid = false,
                        Cancelled = false,
                        CancelledBy = "",
                        CommPaid = false,
                        CommPaidFull = false,
                        CommAmount1 = 0,
                        CommAmount2 = 0,
                        CommAmount3 = 0,
                        CommAmount4 = 0,
                        CommAmount5 = 0,
                        CommPayable = 0,
                        Comm1Date = DateTime.Now,
                        Comm2Date = DateTime.Now,
                        Comm3Date = DateTime.Now,
                        Comm4Date = DateTime.Now,
                        Comm5Date = DateTime.Now,
                        CommCredits = 0,
                        CustPaidInFull = 0,
                        AmountPaid = 0,
                        Balance = 0,
                        IsInternational = false,
                        Currency = "R",
                        ExchangeRate = 1,
                        IntSubTotal = 0,
                        IntDiscount = 0,
                        IntExclusive = 0,
                        IntVAT = 0,
                        IntInclusive = 0,
                        UseAddr2 = false,
                        DiscountPerc = 0,
                        Rounding = 0,
                        DepositPaid=false,
                        Deposit=0
                    };
                    // The header is submitted on its own before the line, so the header row with
                    // this invoice number is in the database before the line that refers to it.
                    FDC.InvoiceHeaders.InsertOnSubmit(invHeader);
                    FDC.SubmitChanges();

                    //2.3 Add InvoiceLines
                    FDC.InvoiceLines.InsertOnSubmit(invLine);
                    FDC.SubmitChanges();

                    //Set inventory last selling date
                    MelvinixDataLib.InventoryDL.UpdateInventoryLastSellingDate(invLine.PartNumber, DateTime.Now);

                    // Marked used only after header and line are both saved, so an exception
                    // before this point leaves the number not marked used.
                    MelvinixDataLib.NumberPool.SetAsUsedPoolNumber(strInvoicenum, intInvoicenum, MelvinixDataLib.NumberPool.NumberType.TaxInvoice);

                    // ExecuteCommand sends {0} and {1} as parameters. The row is flagged invoiced
                    // with the new invoice number and the server's date, after which it no longer
                    // matches the lookup above.
                    MBDC.ExecuteCommand("Update MBTransactions set Invoiced = 1, RedemptionInvoiceNumber = {0}, InvoicedDate = GETDATE() WHERE ID = {1}", strInvoicenum, RedemptionT.ID);

                    //Create payment
                    MelvinixDataLib.NumberPool.CheckPool(MelvinixDataLib.NumberPool.PrefixField.Receipt, MelvinixDataLib.NumberPool.NumberField.Receipt, MelvinixDataLib.NumberPool.NumberType.CustomerPayment);
                    // Reuses the parameter to hold the pool's comma-separated pair, which is split
                    // below in the same way as the invoice number.
                    ReceiptNumber = MelvinixDataLib.NumberPool.GetNextItemNumber(MelvinixDataLib.NumberPool.NumberType.CustomerPayment);

                    string[] split = ReceiptNumber.Split(',');
                    ReceiptNumber = split[0].ToString();
                    int intReceiptNum = Convert.ToInt32(split[1].ToString());

                    // Records payment of the full subTotal against the new invoice under the
                    // receipt number, with user, till and cash drawer taken from PubClass and
                    // payment type "Account".
                    MelvinixDataLib.FinancialDLLinq.InsertCustPayment(strInvoicenum, DateTime.Now.Date, MyBonusC.CustomerNumber, MyBonusC.CustomerName, "", "",
                    melvinix.PubClass.PUserName, Convert.ToDouble(subTotal), 0, 0, 0, 0, 0, 0, ReceiptNumber, 0, "Account",
                    Convert.ToDouble(subTotal), melvinix.PubClass.TillName, melvinix.PubClass.CashDrawer, "", 0, "", "NA");

                    // Posts an "Invoice" journal entry for the same amount against the debtor,
                    // with the invoice number used as both document and reference.
                    MelvinixDataLib.FinancialDLLinq.InsertCustJournal(MyBonusC.CustomerNumber, DateTime.Now.Date, "Invoice", strInvoicenum, Convert.ToDouble(subTotal),
                        strInvoicenum, "", 0, melvinix.PubClass.PUserName, false);

                    // This overload gets only the integer receipt number, unlike the invoice call
                    // above, which passes both parts.
                    MelvinixDataLib.NumberPool.SetAsUsedPoolNumber(intReceiptNum, MelvinixDataLib.NumberPool.NumberType.CustomerPayment);
                }
            }

            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Each code or item is inserted only when a query finds none, so once the data exists,
        /// repeat calls before every invoice add nothing. Codes are matched by upper-casing Code1
        /// and comparing it with upper-case literals.
        /// </summary>
        public static void CheckGTB()
        {
            MelvinixDataContext FDC = new MelvinixDataContext();

            //To create groups and types if it do not exist
            if ((from x in FDC.Codes where x.CodeType == "InventoryGroup" && x.Code1.ToUpper() == "MYBONUS" select x).FirstOrDefault() == null)
            {
                MelvinixDataLib.InventoryDLLINQ.InsertGroupsInCodes("MYBONUS", "GENERAL");
            }

            if ((from x in FDC.Codes where x.CodeType == "InventoryType" && x.Code1.ToUpper() == "MYBONUS" select x).FirstOrDefault() == null)
            {
                MelvinixDataLib.InventoryDLLINQ.InsertTypesInCodes("MYBONUS");
            }
            if ((from x in FDC.Codes where x.CodeType == "InventoryCategory" && x.Code1.ToUpper() == "MYBONUS" select x).FirstOrDefault() == null)
            {
                MelvinixDataLib.InventoryDLLINQ.InsertBrandInCodes("MYBONUS");
            }


            // The same group, type and category checks repeat for a second name. Both stock items
            // below use only the first set.
            if ((from x in FDC.Codes where x.CodeType == "InventoryGroup" && x.Code1.ToUpper() == "WILDMAN" select x).FirstOrDefault() == null)
            {
                MelvinixDataLib.InventoryDLLINQ.InsertGroupsInCodes("WILDMAN", "GENERAL");
            }

            if ((from x in FDC.Codes where x.CodeType == "InventoryType" && x.Code1.ToUpper() == "WILDMAN" select x).FirstOrDefault() == null)
            {
                MelvinixDataLib.InventoryDLLINQ.InsertTypesInCodes("WILDMAN");
            }
            if ((from x in FDC.Codes where x.CodeType == "InventoryCategory" && x.Code1.ToUpper() == "WILDMAN" select x).FirstOrDefault() == null)
            {
                MelvinixDataLib.InventoryDLLINQ.InsertBrandInCodes("WILDMAN");
            }

            // Add redemption to Inventory if not exist
            if ((from x in FDC.Inventories where x.PartNumber == "MBRED" select x).ToList().Count == 0)
            {
                // A non-stock item with cost and price 1 and zero quantities, filed under the
                // codes ensured above. The invoice line sets its own price from the redemption
                // amount.
                if (!MelvinixDataLib.InventoryDLLINQ.InsertInventoryLine(new Inventory()
                {
                    PartNumber = "MBRED",
                    Description = "MyBonus Redemption",
                    Barcode = "MBRED",
                    InventoryGroup = "MYBONUS",
                    OnOrderQty = 0,
                    OnHandQty = 0,
                    ReOrderPoint = 0,
                    ReOrderQty = 0,
                    StandardCost = 1,
                    UnitPrice = 1,
                    LastReceivedDate = DateTime.Now,
                    LastSellingDate = DateTime.Now,
                    Location = "",
                    Active = true,
                    Supplier = "0",
                    NonStockItem = true,
                    LastReceivedCost = 1,
                    SpecialPrice = 0,
                    SpecialPriceFromDate = DateTime.Now,
                    SpecialPriceToDate = DateTime.Now,
                    Notes = "",
                    LabourItem = false,
                    Alert = false,
                    InventoryType = "MYBONUS",
                    InventoryCategory = "MYBONUS"
                }))
                {
                    // Shown only when InsertInventoryLine returns false. The setup goes on to the
                    // next item either way.
                    DevExpress.XtraEditors.XtraMessageBox.Show("This item is already in the Inventory. Please check the Itemcode and barcode!", "Duplicate Item", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }

            //Add redemption to Inventory if not exist
            if ((from x in FDC.Inventories where x.PartNumber == "ABRED" select x).ToList().Count == 0)
            {
                // Same settings and codes as the item above; only part number, barcode and
                // description differ.
                if (!MelvinixDataLib.InventoryDLLINQ.InsertInventoryLine(new Inventory()
                {
                    PartNumber = "ABRED",
                    Description = "AgriBonus Redemption",
                    Barcode = "ABRED",
                    InventoryGroup = "MYBONUS",
                    OnOrderQty = 0,
                    OnHandQty = 0,
                    ReOrderPoint = 0,
                    ReOrderQty = 0,
                    StandardCost = 1,
                    UnitPrice = 1,
                    LastReceivedDate = DateTime.Now,
                    LastSellingDate = DateTime.Now,
                    Location = "",
                    Active = true,
                    Supplier = "0",
                    NonStockItem = true,
                    LastReceivedCost = 1,
                    SpecialPrice = 0,
                    SpecialPriceFromDate = DateTime.Now,
                    SpecialPriceToDate = DateTime.Now,
                    Notes = "",
                    LabourItem = false,
                    Alert = false,
                    InventoryType = "MYBONUS",
                    InventoryCategory = "MYBONUS"
                }))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("This item is already in the Inventory. Please check the Itemcode and barcode!", "Duplicate Item", System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}
