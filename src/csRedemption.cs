/*
 * Turns a completed loyalty redemption into a sales invoice with matching payment and journal
 * entries. CreateRedemptionInvoice first calls CheckGTB so the stock codes and the MBRED and ABRED
 * items exist. It then looks up one uninvoiced redemption in the bonus database, draws an invoice
 * number from the number pool and writes an invoice header and one line to the main database. It
 * then flags the redemption as invoiced and draws a receipt number to post a customer payment and
 * a journal entry. UniqueID supplies the bonus configuration row that names the redemption debtor
 * and partner, plus a separate helper that derives a daily MD5 key from a member number and two
 * key strings.
 */
using MelvinixDataLib;
using System;
using System.Linq;
using System.Text;
using VeldeVex;
using melvinix;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using melvinix.Int_Classes;

namespace ElviZo
{
    /// <summary>
    /// Static helpers with no fields; each call opens its own data contexts, so nothing is shared
    /// between calls except database rows.
    /// </summary>
    public static class clsRedemptionSale
    {
        /// <summary>
        /// ReceiptNumber and AuthCode identify the redemption and are matched against the
        /// transaction's InvoiceNumber and Response1 columns. The ReceiptNumber parameter is later
        /// reused to hold the newly drawn receipt number.
        /// </summary>
        public static void CreateRedemptionInvoice(string ReceiptNumber, string AuthCode)
        {
            try
            {
                // Runs before any lookup so that the MBRED or ABRED part number used on the
                // invoice line already exists as an inventory item.
                CheckGTB();

                Customer cc = new Customer();
                decimal invtotal = 0;
                MelvinixDataContext idc = new MelvinixDataContext();
                MBConfiguration MBC = new MBConfiguration();
                MBC = UniqueID.GetMBConfig();
                MyBonusDataContext mdc = new MyBonusDataContext();
                MBTransaction mt = new MBTransaction();
                // Only a Redemption with response OK that is not yet invoiced qualifies. Because
                // the update further down sets Invoiced to 1, calling again with the same
                // arguments finds nothing and writes nothing.
                mt = mdc.MBTransactions.Where(x => x.TransactionType == "Redemption" && x.Response0 == "OK" && x.Invoiced == false && x.InvoiceNumber == ReceiptNumber && x.Response1 == AuthCode).FirstOrDefault();

                string invoiceNumber;
                int invpoolItem;

                // When no transaction matches, the method returns without drawing numbers or
                // writing records.
                if (mt != null)
                {
                    NumberPool.CheckPool(NumberPool.PrefixField.InvoiceNumber, NumberPool.NumberField.InvoiceNumber, NumberPool.NumberType.InvoiceNumbers);
                    // The pool returns the number and its pool entry id as one comma-joined
                    // string. The first part becomes the invoice number, and the second is the id
                    // passed to SetAsUsedPoolNumber once the invoice is saved.
                    invoiceNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.InvoiceNumbers);
                    string[] poolI = invoiceNumber.Split(',');
                    invoiceNumber = poolI[0].ToString();
                    invpoolItem = Convert.ToInt32(poolI[1].ToString());


                    // Amount is stored in cents, so dividing by 100 and rounding to two places
                    // gives the currency price, e.g. 12345 becomes 123.45; that value fills unit
                    // price, totals and price by unit. Community MYBO maps to part MBRED, AGRI to
                    // ABRED, and any other to an empty part number.
                    InvoiceLine InvoiceLineRecord = new InvoiceLine
                    {
                        ConsQty = 0.0,
                        CostPrice = 1.0,
                        CreditQty = 0.0M,
                        Description = "Redemption CN -" + mt.CardNumber.Trim() + " " + mt.Response1.Trim(),
                        Discount = 0.0,
                        Discounted_Total = Math.Round((Convert.ToDouble(mt.Amount) / 100), 2),
                        IntDiscountedTotal = 0.0,
                        IntTotal = 0.0,
                        IntUnitPrice = 0.0,
                        InvoiceNumber = invoiceNumber,
                        InvQty = 1.0,
                        IsConsignment = false,
                        LastReceivedCost = 1.0,
                        PartNumber = mt.CommunityID == "MYBO" ? "MBRED" : mt.CommunityID == "AGRI" ? "ABRED" : "",
                        Quantity = 1.0,
                        Serialnumber = "",
                        TAX = 15.00,
                        Total = Math.Round((Convert.ToDouble(mt.Amount) / 100), 2),
                        UnitPrice = Math.Round((Convert.ToDouble(mt.Amount) / 100), 2),
                        Warehouse = "GENERAL",
                        Units = 1.00,
                        PriceByUnit = Math.Round((Convert.ToDouble(mt.Amount) / 100), 2),
                        UnitQty = 1.00,
                        IsAlias = false,
                        Colour = "NA",
                        Size = "NA",
                        AliasItemcode = "NA",
                        IsPromotion = false,
                        PromPerc = 0.0,
                        IsLoyaltyDiscount = false,
                        LoyaltyDiscountAmount = 0.0,
                        AccrualPomotionId = "NA",

                    };

                    // Only one line is created, so invtotal equals that line's rounded amount and
                    // serves as the VAT-inclusive total for the header.
                    invtotal += Convert.ToDecimal((Math.Round(Convert.ToDouble(mt.Amount) / 100, 2)));

                    // Every redemption is billed to the single debtor named in the configuration,
                    // not to the card holder.
                    cc = idc.Customers.Where(x => x.CustomerNumber == MBC.RedemptionDebtorsNumber).FirstOrDefault();

                    // Exclusive and SubTotal divide the inclusive total by 1.15 and round, and VAT
                    // is the remainder, so Exclusive plus VAT always equals Inclusive: for 123.45,
                    // Exclusive is 107.35 and VAT is 16.10. OrderNumber carries the configured
                    // partner id, and the invoice is created already closed, unpaid and unposted,
                    // on account.
                    InvoiceHeader InvoiceHeaderRecord = new InvoiceHeader
                    {
                        InvoiceNumber = invoiceNumber,
                        OrderNumber = MBC.PartnerID,
                        JobNumber = "",
                        User = "SYSTEM",
                        InvoiceDate = DateTime.Now,
                        PaymentType = "Account",
                        CustomerNumber = cc.CustomerNumber,
                        CustomerName = cc.CustomerName,
                        AccountNumber = cc.AccountNumber,
                        Address1 = cc.Address1,
                        Address2 = cc.Address2,
                        Address3 = cc.Address3,
                        Address4 = cc.Address4,
                        AddressCode = cc.AddressCode,
                        SubTotal = Math.Round((invtotal / 1.15M), 2),
                        Discount = 0.0M,
                        Exclusive = (Math.Round(Convert.ToDecimal(invtotal) / (1.15M), 2)),
                        VAT = invtotal - Math.Round(Convert.ToDecimal(invtotal) / (1.15M), 2),
                        Inclusive = invtotal,
                        Notes = "",
                        TransactionClosed = true,
                        Warehouse = "GENERAL",
                        Salesman = "SYSTEM",
                        NoVat = !cc.Vatable.Value,
                        Printed = false,
                        Reference = "NA",
                        DeliveryDate = DateTime.Now,
                        ReferenceDate = "",
                        DNPrinted = false,
                        UsrLck = "",
                        IsWholesale = false,
                        ClosedDate = DateTime.Now,
                        VATNumber = cc.VatNumber,
                        Posted = false,
                        Batched = false,
                        Paid = false,
                        Cancelled = false,
                        CancelledBy = "",
                        CommPaid = false,
                        CommPaidFull = false,
                        CommAmount1 = 0.0,
                        CommAmount2 = 0.0,
                        CommAmount3 = 0.0,
                        CommAmount4 = 0.0,
                        CommAmount5 = 0.0,
                        CommPayable = 0.0,
                        Comm1Date = DateTime.Now,
                        Comm2Date = DateTime.Now,
                        Comm3Date = DateTime.Now,
                        Comm4Date = DateTime.Now,
                        Comm5Date = DateTime.Now,
                        CommCredits = 0.0,
                        CustPaidInFull = 0,
                        AmountPaid = 0.0,
                        Balance = 0.0,
                        IsInternational = false,
                        Currency = "R",
                        ExchangeRate = 1.0,
                        IntSubTotal = 0.0M,
                        IntDiscount = 0.0M,
                        IntExclusive = 0.0M,
                        IntVAT = 0.0M,
                        IntInclusive = 0.0M,
                        UseAddr2 = false,
                        DiscountPerc = 0.0,
                        Rounding = 0.0,
                        DepositPaid = false,
                        Deposit = 0.0

                    };

                    // The header is submitted before the line, each with its own SubmitChanges,
                    // and the pool number is marked used only after both are saved.
                    idc.InvoiceHeaders.InsertOnSubmit(InvoiceHeaderRecord);
                    idc.SubmitChanges();

                    idc.InvoiceLines.InsertOnSubmit(InvoiceLineRecord);
                    idc.SubmitChanges();

                    NumberPool.SetAsUsedPoolNumber(invpoolItem, NumberPool.NumberType.InvoiceNumbers);

                    // Runs as a parameterised command on the bonus context. This flag is what
                    // keeps the transaction from matching the lookup above again, and
                    // RedemptionInvoiceNumber records the new invoice number.
                    mdc.ExecuteCommand("Update MBTransactions set Invoiced = 1, RedemptionInvoiceNumber = {0}, InvoicedDate = GETDATE() WHERE ID = {1}", invoiceNumber, mt.ID);

                    NumberPool.CheckPool(NumberPool.PrefixField.ReceiptNumber, NumberPool.NumberField.ReceiptNumber, NumberPool.NumberType.ReceiptNumbers);
                    // Uses the same comma-joined format as the invoice number: the first part is
                    // the receipt number, the second the pool entry id.
                    ReceiptNumber = NumberPool.GetNextItemNumber(NumberPool.NumberType.ReceiptNumbers);
                    string[] poolR = ReceiptNumber.Split(',');
                    ReceiptNumber = poolR[0].ToString();
                    int poolItem = Convert.ToInt32(poolR[1].ToString());

                    // Records a payment of the full inclusive total against the new invoice for
                    // the configured debtor, with payment type Account and the current till, cash
                    // drawer and user taken from PubClass.
                    FinancialDLLinq.InsertCustPayment(invoiceNumber, DateTime.Now.Date, cc.CustomerNumber, cc.CustomerName, "", "", PubClass.PUserName, Convert.ToDouble(invtotal), 0.00, 0.00, 0.00, 0.00, 0.00, 0.00, ReceiptNumber, 0, "Account", Convert.ToDouble(invtotal), PubClass.TillName, PubClass.CashDrawer, "", 0.00, "", "NA", null);

                    // Adds an Invoice journal entry for the same amount and debtor, passing the
                    // invoice number twice.
                    FinancialDLLinq.InsertCustJournal(cc.CustomerNumber, DateTime.Now.Date, "Invoice", invoiceNumber, Convert.ToDouble(invtotal), invoiceNumber, "", 0.00, PubClass.PUserName, false, null);

                    // The receipt pool entry is marked used only after the payment and journal
                    // calls return.
                    NumberPool.SetAsUsedPoolNumber(poolItem, NumberPool.NumberType.ReceiptNumbers);
                }

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Seeds the reference data the redemption invoice depends on. For MYBONUS and WILDMAN it
        /// adds any missing inventory group (under GENERAL), type and category code, and it adds
        /// the MBRED and ABRED non-stock items. Each check is independent, so only missing rows are
        /// inserted, and repeat calls change nothing once all exist.
        /// </summary>
        public static void CheckGTB()
        {
            MelvinixDataContext idc = new MelvinixDataContext();

            // Code1 is upper-cased before comparing, so a stored code in any letter case counts as
            // present.
            if (idc.Codes.Where(x => x.CodeType == "InventoryGroup" && x.Code1.ToUpper() == "MYBONUS").FirstOrDefault() == null)
            {
                InventoryDLLINQ.InsertGroupsInCodes("MYBONUS", "GENERAL");
            }
            if (idc.Codes.Where(x => x.CodeType == "InventoryType" && x.Code1.ToUpper() == "MYBONUS").FirstOrDefault() == null)
            {
                InventoryDLLINQ.InsertTypesInCodes("MYBONUS");
            }
            if (idc.Codes.Where(x => x.CodeType == "InventoryCategory" && x.Code1.ToUpper() == "MYBONUS").FirstOrDefault() == null)
            {
                // Categories are seeded through InsertBrandInCodes, while the check reads CodeType
                // InventoryCategory.
                InventoryDLLINQ.InsertBrandInCodes("MYBONUS");
            }

            if (idc.Codes.Where(x => x.CodeType == "InventoryGroup" && x.Code1.ToUpper() == "WILDMAN").FirstOrDefault() == null)
            {
                InventoryDLLINQ.InsertGroupsInCodes("WILDMAN", "GENERAL");
            }
            if (idc.Codes.Where(x => x.CodeType == "InventoryType" && x.Code1.ToUpper() == "WILDMAN").FirstOrDefault() == null)
            {
                InventoryDLLINQ.InsertTypesInCodes("WILDMAN");
            }
            if (idc.Codes.Where(x => x.CodeType == "InventoryCategory" && x.Code1.ToUpper() == "WILDMAN").FirstOrDefault() == null)
            {
                InventoryDLLINQ.InsertBrandInCodes("WILDMAN");
            }

            // The part number match is exact here, unlike the case-insensitive code checks above.
            if (!(idc.Inventories.Any(x => x.PartNumber == "MBRED")))
            {
                // A non-stock item with a cost and price of 1 and zero quantities. The invoice
                // line carries its own price and cost, so CreateRedemptionInvoice never reads this
                // item's price.
                Inventory ic = new Inventory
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
                    SpecialPriceFromDate = System.DateTime.Now,
                    SpecialPriceToDate = System.DateTime.Now,
                    Notes = "",
                    LabourItem = false,
                    Alert = false,
                    InventoryType = "MYBONUS",
                    InventoryCategory = "MYBONUS"
                };

                InventoryDLLINQ.InsertInventoryLine(ic);

            }
            if (!(idc.Inventories.Any(x => x.PartNumber == "ABRED")))
            {
                // Same as MBRED apart from part number, barcode and description; it is also filed
                // under the MYBONUS group, type and category.
                Inventory ic = new Inventory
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
                    SpecialPriceFromDate = System.DateTime.Now,
                    SpecialPriceToDate = System.DateTime.Now,
                    Notes = "",
                    LabourItem = false,
                    Alert = false,
                    InventoryType = "MYBONUS",
                    InventoryCategory = "MYBONUS"
                };

                InventoryDLLINQ.InsertInventoryLine(ic);
            }
        }


    }

    /// <summary>
    /// Holds the bonus configuration lookup used by CreateRedemptionInvoice and a member key
    /// builder.
    /// </summary>
    public static class UniqueID
    {
        /// <summary>
        /// Builds the string "==" + SAuthK + UTC date digits + MemberNumber + EAuthK + "==", hashes
        /// its ASCII bytes with MD5 and returns the 16-byte hash as hex. Since the date part
        /// changes only once per UTC day, the same inputs give the same result all day.
        /// </summary>
        public static string GetUniqueIDAPIid(string MemberNumber, string SAuthK, string EAuthK)
        {
            String sAuthK = SAuthK;
            String eAuthK = EAuthK;
            String memberNumber = MemberNumber;
            StringBuilder digest = new StringBuilder();

            digest.Append("==").Append(sAuthK).Append(getGMTTime()).Append(memberNumber);
            digest.Append(eAuthK).Append("==");

            String rawDigest = digest.ToString();
            // ASCII encoding replaces any character outside its range with a question mark before
            // hashing.
            byte[] rawBytes = Encoding.ASCII.GetBytes(rawDigest);
            System.Security.Cryptography.MD5 md = System.Security.Cryptography.MD5.Create();
            byte[] hash = md.ComputeHash(rawBytes);

            StringBuilder output = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // The x2 format gives two lowercase hex digits per byte and keeps leading zeros,
                // so the output is always 32 characters.
                output.Append(hash[i].ToString("x2"));
            }

            return output.ToString();
        }

        /// <summary>
        /// Concatenates the UTC year, month and day as plain numbers without zero padding, so a
        /// one-digit month or day adds only one digit.
        /// </summary>
        public static String getGMTTime()
        {
            DateTime timestamp = DateTime.UtcNow;
            StringBuilder digest = new StringBuilder();
            digest.Append(timestamp.Year).Append(timestamp.Month).Append(timestamp.Day);
            return digest.ToString();
        }

        /// <summary>
        /// Returns the first configuration row, or null when the table is empty; the context is
        /// disposed on return. CreateRedemptionInvoice reads only RedemptionDebtorsNumber and
        /// PartnerID from it.
        /// </summary>
        public static MBConfiguration GetMBConfig()
        {
            using (MyBonusDataContext mdc = new MyBonusDataContext())
            {
                return mdc.MBConfigurations.FirstOrDefault();
            }
        }

    }

}
