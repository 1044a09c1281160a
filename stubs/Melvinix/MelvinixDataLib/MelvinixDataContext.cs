// Stand-in for the point-of-sale library MelvinixDataLib: its LINQ to SQL data context and the entities of its tables (schema.sql beside it).
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace MelvinixDataLib
{
    /// <summary>
    /// The point-of-sale tables. The parameterless constructor opens the connection string
    /// "Melvinix" of App.config through the ADO.NET provider that its providerName names.
    /// </summary>
    [Database(Name = "dbo")]
    public class MelvinixDataContext : DataContext
    {
        private static readonly MappingSource mappingSource = new AttributeMappingSource();

        public MelvinixDataContext() : base(OpenConnection("Melvinix"), mappingSource) { }

        private static IDbConnection OpenConnection(string name)
        {
            var setting = System.Configuration.ConfigurationManager.ConnectionStrings[name];
            var connection = System.Data.Common.DbProviderFactories.GetFactory(setting.ProviderName).CreateConnection();
            connection.ConnectionString = setting.ConnectionString;
            return connection;
        }

        public Table<Customer> Customers => GetTable<Customer>();
        public Table<InvoiceHeader> InvoiceHeaders => GetTable<InvoiceHeader>();
        public Table<InvoiceLine> InvoiceLines => GetTable<InvoiceLine>();
        public Table<CreditNoteHeader> CreditNoteHeaders => GetTable<CreditNoteHeader>();
        public Table<CreditNoteLine> CreditNoteLines => GetTable<CreditNoteLine>();
        public Table<Payment> Payments => GetTable<Payment>();
        public Table<CustomerJournal> CustomerJournals => GetTable<CustomerJournal>();
        public Table<Promotion> Promotions => GetTable<Promotion>();
        public Table<PromotionItem> PromotionItems => GetTable<PromotionItem>();
        public Table<PromotionSupplier> PromotionSuppliers => GetTable<PromotionSupplier>();
        public Table<LayByAgreement> LayByAgreements => GetTable<LayByAgreement>();
        public Table<Code> Codes => GetTable<Code>();
        public Table<Inventory> Inventories => GetTable<Inventory>();
        public Table<InventoryAlia> InventoryAlias => GetTable<InventoryAlia>();
        public Table<GRVHeader> GRVHeaders => GetTable<GRVHeader>();
        public Table<GRVLine> GRVLines => GetTable<GRVLine>();
        public Table<NumberSetting> NumberSettings => GetTable<NumberSetting>();
        public Table<PoolNumber> PoolNumbers => GetTable<PoolNumber>();
        public Table<FinancialPeriod> FinancialPeriods => GetTable<FinancialPeriod>();
    }

    [Table(Name = "dbo.Customer")]
    public class Customer
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int CustID { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public string CustomerName { get; set; }
        [Column] public string CustomertFirstName { get; set; }
        [Column] public string Initial { get; set; }
        [Column] public string Title { get; set; }
        [Column] public string IdCoNo { get; set; }
        [Column] public string Address1 { get; set; }
        [Column] public string Address2 { get; set; }
        [Column] public string Address3 { get; set; }
        [Column] public string Address4 { get; set; }
        [Column] public string AddressCode { get; set; }
        [Column] public string AccountNumber { get; set; }
        [Column] public string VatNumber { get; set; }
        [Column] public string TelCellNumber { get; set; }
        [Column] public string EmailAddress { get; set; }
        [Column] public bool? SMSNotify { get; set; }
        [Column] public bool? EMNotify { get; set; }
        /// <summary>The loyalty card number; "0" when the customer has none.</summary>
        [Column] public string PINQuestion { get; set; }
        /// <summary>The loyalty community the customer signed up with ("Wildman", "MyBonus", "AgriBonus").</summary>
        [Column] public string SignPIN { get; set; }
        [Column] public string CreateDate { get; set; }
        [Column] public bool IsWholesale { get; set; }
        [Column] public bool IsActive { get; set; }
    }

    [Table(Name = "dbo.InvoiceHeaders")]
    public class InvoiceHeader
    {
        [Column(IsPrimaryKey = true)] public string InvoiceNumber { get; set; }
        [Column] public string OrderNumber { get; set; }
        [Column] public string JobNumber { get; set; }
        [Column] public string User { get; set; }
        [Column] public DateTime InvoiceDate { get; set; }
        [Column] public string PaymentType { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public string CustomerName { get; set; }
        [Column] public string AccountNumber { get; set; }
        [Column] public string Address1 { get; set; }
        [Column] public string Address2 { get; set; }
        [Column] public string Address3 { get; set; }
        [Column] public string Address4 { get; set; }
        [Column] public string AddressCode { get; set; }
        [Column] public decimal SubTotal { get; set; }
        [Column] public decimal Discount { get; set; }
        [Column] public decimal Exclusive { get; set; }
        [Column] public decimal VAT { get; set; }
        [Column] public decimal Inclusive { get; set; }
        [Column] public string Notes { get; set; }
        [Column] public bool? TransactionClosed { get; set; }
        [Column] public string Warehouse { get; set; }
        [Column] public string Salesman { get; set; }
        [Column] public bool NoVat { get; set; }
        [Column] public bool Printed { get; set; }
        [Column] public string Reference { get; set; }
        [Column] public DateTime DeliveryDate { get; set; }
        [Column] public string ReferenceDate { get; set; }
        [Column] public bool DNPrinted { get; set; }
        [Column] public string UsrLck { get; set; }
        [Column] public bool IsWholesale { get; set; }
        [Column] public DateTime? ClosedDate { get; set; }
        [Column] public string VATNumber { get; set; }
        [Column] public bool Posted { get; set; }
        [Column] public bool Batched { get; set; }
        [Column] public bool Paid { get; set; }
        [Column] public bool Cancelled { get; set; }
        [Column] public string CancelledBy { get; set; }
        [Column] public bool CommPaid { get; set; }
        [Column] public bool CommPaidFull { get; set; }
        [Column] public double CommAmount1 { get; set; }
        [Column] public double CommAmount2 { get; set; }
        [Column] public double CommAmount3 { get; set; }
        [Column] public double CommAmount4 { get; set; }
        [Column] public double CommAmount5 { get; set; }
        [Column] public double CommPayable { get; set; }
        [Column] public DateTime Comm1Date { get; set; }
        [Column] public DateTime Comm2Date { get; set; }
        [Column] public DateTime Comm3Date { get; set; }
        [Column] public DateTime Comm4Date { get; set; }
        [Column] public DateTime Comm5Date { get; set; }
        [Column] public double CommCredits { get; set; }
        [Column] public double CustPaidInFull { get; set; }
        [Column] public double AmountPaid { get; set; }
        [Column] public double Balance { get; set; }
        [Column] public bool IsInternational { get; set; }
        [Column] public string Currency { get; set; }
        [Column] public double ExchangeRate { get; set; }
        [Column] public decimal IntSubTotal { get; set; }
        [Column] public decimal IntDiscount { get; set; }
        [Column] public decimal IntExclusive { get; set; }
        [Column] public decimal IntVAT { get; set; }
        [Column] public decimal IntInclusive { get; set; }
        [Column] public bool UseAddr2 { get; set; }
        [Column] public double DiscountPerc { get; set; }
        [Column] public double Rounding { get; set; }
        [Column] public bool DepositPaid { get; set; }
        [Column] public double Deposit { get; set; }
    }

    [Table(Name = "dbo.InvoiceLines")]
    public class InvoiceLine
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int ILineID { get; set; }
        [Column] public string InvoiceNumber { get; set; }
        [Column] public string PartNumber { get; set; }
        [Column] public string Description { get; set; }
        [Column] public string AliasItemcode { get; set; }
        [Column] public bool IsAlias { get; set; }
        [Column] public double Quantity { get; set; }
        [Column] public decimal CreditQty { get; set; }
        [Column] public double UnitPrice { get; set; }
        [Column] public double Discount { get; set; }
        [Column] public double Total { get; set; }
        [Column] public double Discounted_Total { get; set; }
        [Column] public double ConsQty { get; set; }
        [Column] public double CostPrice { get; set; }
        [Column] public double IntDiscountedTotal { get; set; }
        [Column] public double IntTotal { get; set; }
        [Column] public double IntUnitPrice { get; set; }
        [Column] public double InvQty { get; set; }
        [Column] public bool IsConsignment { get; set; }
        [Column] public double LastReceivedCost { get; set; }
        [Column] public string Serialnumber { get; set; }
        [Column] public double TAX { get; set; }
        [Column] public string Warehouse { get; set; }
        [Column] public double Units { get; set; }
        [Column] public double PriceByUnit { get; set; }
        [Column] public double UnitQty { get; set; }
        [Column] public string Colour { get; set; }
        [Column] public string Size { get; set; }
        [Column] public bool IsPromotion { get; set; }
        [Column] public double PromPerc { get; set; }
        [Column] public bool IsLoyaltyDiscount { get; set; }
        [Column] public double LoyaltyDiscountAmount { get; set; }
        [Column] public string AccrualPomotionId { get; set; }
    }

    [Table(Name = "dbo.CreditNoteHeaders")]
    public class CreditNoteHeader
    {
        [Column(IsPrimaryKey = true)] public string CreditNoteNumber { get; set; }
        [Column] public string InvoiceNumber { get; set; }
    }

    [Table(Name = "dbo.CreditNoteLines")]
    public class CreditNoteLine
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int CNLineID { get; set; }
        [Column] public string CreditNoteNumber { get; set; }
        [Column] public string PartNumber { get; set; }
        [Column] public string Description { get; set; }
        [Column] public double Quantity { get; set; }
        [Column] public double Unit_Price { get; set; }
    }

    /// <summary>One receipt: what the customer paid against an invoice, split by payment method.</summary>
    [Table(Name = "dbo.Payments")]
    public class Payment
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int PaymentID { get; set; }
        [Column] public string InvoiceNumber { get; set; }
        [Column] public DateTime? PaymentDate { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public string CustomerName { get; set; }
        [Column] public string ChequeNumber { get; set; }
        [Column] public string CardNumber { get; set; }
        [Column] public string User { get; set; }
        [Column] public double AmountDue { get; set; }
        // Single-precision amounts are never compared on update: MariaDB does not hold them exactly as sent.
        [Column(UpdateCheck = UpdateCheck.Never)] public float? Cash { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public float? Cheque { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public float? CreditCard { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public float? Voucher { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public float? BankTransfer { get; set; }
        [Column(UpdateCheck = UpdateCheck.Never)] public float Loyalty { get; set; }
        [Column] public string Receipt_Number { get; set; }
        [Column] public double Change { get; set; }
        [Column] public string Payment_Type { get; set; }
        [Column] public double AmountPaid { get; set; }
        [Column] public string TillNo { get; set; }
        [Column] public string CashDrawer { get; set; }
        [Column] public string Reference { get; set; }
        [Column] public double Rounding { get; set; }
        [Column] public string Notes { get; set; }
        [Column] public string Status { get; set; }
    }

    /// <summary>One entry on a customer's account (debit for an invoice, credit for a payment).</summary>
    [Table(Name = "dbo.CustomerJournal")]
    public class CustomerJournal
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int ID { get; set; }
        [Column] public string CustomerNumber { get; set; }
        [Column] public DateTime JournalDate { get; set; }
        [Column] public string JournalType { get; set; }
        [Column] public string DocumentNumber { get; set; }
        [Column] public double Amount { get; set; }
        [Column] public string Reference { get; set; }
        [Column] public string Notes { get; set; }
        [Column] public double VAT { get; set; }
        [Column] public string User { get; set; }
        [Column] public bool Posted { get; set; }
    }

    [Table(Name = "dbo.Promotions")]
    public class Promotion
    {
        private readonly EntitySet<PromotionItem> _PromotionItems;

        /// <summary>An item added to PromotionItems points back here, so it is saved with this promotion's Id.</summary>
        public Promotion() { _PromotionItems = new EntitySet<PromotionItem>(i => i.Promotion = this, i => i.Promotion = null); }

        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int Id { get; set; }
        [Column] public string PromotionID { get; set; }
        [Column] public DateTime BeginDate { get; set; }
        [Column] public DateTime EndDate { get; set; }
        [Column] public string BillingPartnerID { get; set; }
        [Column] public string BillingPartnerName { get; set; }
        [Column] public decimal BonusFactor { get; set; }
        [Column] public decimal ConversionRate { get; set; }
        [Column] public string CalcMethod { get; set; }
        [Column] public string CalcMethodDescription { get; set; }
        [Column] public string EnrolSource { get; set; }
        [Column] public string ProductCodes { get; set; }
        [Column] public string PromotionDescription { get; set; }
        [Column] public string QualifyingPartnerID { get; set; }
        [Column] public string QualifyingPartnerName { get; set; }
        [Column] public string Status { get; set; }
        [Column] public string StatusDescription { get; set; }
        [Column] public string TierID { get; set; }
        [Column] public bool InProcess { get; set; }

        [Association(Storage = "_PromotionItems", ThisKey = "Id", OtherKey = "PromId")]
        public EntitySet<PromotionItem> PromotionItems
        {
            get { return _PromotionItems; }
            set { _PromotionItems.Assign(value); }
        }
    }

    [Table(Name = "dbo.PromotionItems")]
    public class PromotionItem
    {
        private EntityRef<Promotion> _Promotion;

        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int Id { get; set; }
        [Column] public int PromId { get; set; }
        [Column] public string ItemCode { get; set; }
        [Column] public string AliasItemCode { get; set; }
        [Column] public string Description { get; set; }
        [Column] public string Supplier { get; set; }

        [Association(Storage = "_Promotion", ThisKey = "PromId", OtherKey = "Id", IsForeignKey = true)]
        public Promotion Promotion
        {
            get { return _Promotion.Entity; }
            set { _Promotion.Entity = value; }
        }
    }

    /// <summary>Promotion units earned on an invoice line, kept for the supplier's reconciliation.</summary>
    [Table(Name = "dbo.PromotionSuppliers")]
    public class PromotionSupplier
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int Id { get; set; }
        [Column] public int PromId { get; set; }
        [Column] public string ItemCode { get; set; }
        [Column] public string AliasItemCode { get; set; }
        [Column] public string Description { get; set; }
        [Column] public DateTime InvoiceDate { get; set; }
        [Column] public string InvoiceNumber { get; set; }
        [Column] public int MBUnits { get; set; }
        [Column] public double Quantity { get; set; }
        [Column] public double UnitPrice { get; set; }
        [Column] public double Total { get; set; }
        [Column] public string Supplier { get; set; }
        [Column] public bool Recon { get; set; }
        [Column] public string ReconRef { get; set; }
    }

    [Table(Name = "dbo.LayByAgreements")]
    public class LayByAgreement
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int ID { get; set; }
        [Column] public string InvoiceNumber { get; set; }
        [Column] public bool TransCancelled { get; set; }
    }

    /// <summary>A stock group, type or category code (CodeType "InventoryGroup", "InventoryType", "InventoryCategory").</summary>
    [Table(Name = "dbo.Codes")]
    public class Code
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int ID { get; set; }
        [Column] public string CodeType { get; set; }
        [Column(Name = "Code")] public string Code1 { get; set; }
        [Column] public string ParentCode { get; set; }
    }

    [Table(Name = "dbo.Inventory")]
    public class Inventory
    {
        private EntitySet<InventoryAlia> _InventoryAlias = new EntitySet<InventoryAlia>();

        [Column(IsPrimaryKey = true)] public string PartNumber { get; set; }
        [Column] public string Description { get; set; }
        [Column] public string Barcode { get; set; }
        [Column] public string InventoryGroup { get; set; }
        [Column] public string InventoryType { get; set; }
        [Column] public string InventoryCategory { get; set; }
        [Column] public string Supplier { get; set; }
        [Column] public string Location { get; set; }
        [Column] public string Notes { get; set; }
        [Column] public double? OnHandQty { get; set; }
        [Column] public double OnOrderQty { get; set; }
        [Column] public double ReOrderPoint { get; set; }
        [Column] public double ReOrderQty { get; set; }
        [Column] public double StandardCost { get; set; }
        [Column] public double? UnitPrice { get; set; }
        [Column] public double? LastReceivedCost { get; set; }
        [Column] public double SpecialPrice { get; set; }
        [Column] public DateTime SpecialPriceFromDate { get; set; }
        [Column] public DateTime SpecialPriceToDate { get; set; }
        [Column] public DateTime? LastSellingDate { get; set; }
        [Column] public DateTime? LastReceivedDate { get; set; }
        [Column] public DateTime? LastActionDate { get; set; }
        [Column] public bool Active { get; set; }
        [Column] public bool NonStockItem { get; set; }
        [Column] public bool LabourItem { get; set; }
        [Column] public bool Alert { get; set; }
        [Column] public bool WebActive { get; set; }

        [Association(Storage = "_InventoryAlias", ThisKey = "PartNumber", OtherKey = "Itemcode")]
        public EntitySet<InventoryAlia> InventoryAlias
        {
            get { return _InventoryAlias; }
            set { _InventoryAlias.Assign(value); }
        }
    }

    /// <summary>A variant of a stock item (size, colour, pack) with its own code, stock and prices.</summary>
    [Table(Name = "dbo.InventoryAlias")]
    public class InventoryAlia
    {
        [Column(IsPrimaryKey = true)] public string Alias { get; set; }
        [Column] public string Itemcode { get; set; }
        [Column] public string Barcode { get; set; }
        [Column] public double OnHandQty { get; set; }
        [Column] public double ConsOnHandQty { get; set; }
        [Column] public double AltCost { get; set; }
        [Column] public double AltSelling { get; set; }
        [Column] public DateTime LastSellingDate { get; set; }
        [Column] public DateTime LastReceivedDate { get; set; }
    }

    /// <summary>A goods-received voucher.</summary>
    [Table(Name = "dbo.GRVHeaders")]
    public class GRVHeader
    {
        [Column(IsPrimaryKey = true)] public string GRVNumber { get; set; }
        [Column] public DateTime? DeliveryDate { get; set; }
    }

    [Table(Name = "dbo.GRVLines")]
    public class GRVLine
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int GRVLineID { get; set; }
        [Column] public string GRVNumber { get; set; }
        [Column] public string PartNumber { get; set; }
        [Column] public bool IsAlias { get; set; }
        [Column] public string AliasItemcode { get; set; }
        [Column] public double Qty { get; set; }
    }

    /// <summary>A document series: its prefix and the next number to put into the pool.</summary>
    [Table(Name = "dbo.NumberSettings")]
    public class NumberSetting
    {
        [Column(IsPrimaryKey = true)] public string Name { get; set; }
        [Column] public string Prefix { get; set; }
        [Column] public int NextNumber { get; set; }
    }

    /// <summary>A document number made ready for use; Used once a document carries it.</summary>
    [Table(Name = "dbo.NumberPool")]
    public class PoolNumber
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int PoolID { get; set; }
        [Column] public int NumberType { get; set; }
        [Column] public string DocumentNumber { get; set; }
        [Column] public bool Used { get; set; }
    }

    [Table(Name = "dbo.FinancialPeriods")]
    public class FinancialPeriod
    {
        [Column(IsPrimaryKey = true, IsDbGenerated = true, AutoSync = AutoSync.OnInsert)] public int ID { get; set; }
        [Column] public int PeriodNumber { get; set; }
        [Column] public DateTime StartDate { get; set; }
        [Column] public DateTime EndDate { get; set; }
    }
}
