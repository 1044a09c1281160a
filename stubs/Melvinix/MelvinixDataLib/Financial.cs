// Stand-in for the point-of-sale library MelvinixDataLib: document numbers, customer payments and journal, and document look-ups.
using System;
using System.Linq;

namespace MelvinixDataLib
{
    /// <summary>
    /// Document numbers come from a pool: CheckPool tops the pool of a type up from its series
    /// (prefix and next number in NumberSettings), GetNextItemNumber hands out the lowest unused
    /// one as "number,poolID", and SetAsUsedPoolNumber marks it used once a document carries it.
    /// The module names the same series differently in different files; those names are aliases.
    /// </summary>
    public static class NumberPool
    {
        public enum PrefixField { Sales, Receipt, INV = Sales, CRT = Receipt }
        public enum NumberField { Sales, Receipt, INV = Sales, CRT = Receipt }
        public enum NumberType { TaxInvoice, CustomerPayment, INV = TaxInvoice, PY = CustomerPayment }

        private static readonly string[] Series = { "Sales", "Receipt" };
        private const int PoolSize = 10;

        public static void CheckPool(PrefixField prefixField, NumberField numberField, NumberType type)
        {
            using (var db = new MelvinixDataContext())
            {
                if (db.PoolNumbers.Any(x => x.NumberType == (int)type && !x.Used))
                    return;
                string prefix = db.NumberSettings.First(x => x.Name == Series[(int)prefixField]).Prefix;
                NumberSetting series = db.NumberSettings.First(x => x.Name == Series[(int)numberField]);
                for (int i = 0; i < PoolSize; i++)
                    db.PoolNumbers.InsertOnSubmit(new PoolNumber { NumberType = (int)type, DocumentNumber = prefix + series.NextNumber++ });
                db.SubmitChanges();
            }
        }

        /// <summary>"number,poolID" of the lowest unused pool number; null when the pool is empty. A context passed in is used instead of a new one.</summary>
        public static string GetNextItemNumber(NumberType type, MelvinixDataContext db = null)
        {
            var context = db ?? new MelvinixDataContext();
            var next = context.PoolNumbers.Where(x => x.NumberType == (int)type && !x.Used).OrderBy(x => x.PoolID).FirstOrDefault();
            if (db == null) context.Dispose();
            return next == null ? null : next.DocumentNumber + "," + next.PoolID;
        }

        public static void SetAsUsedPoolNumber(string number, int poolID, NumberType type)
        {
            using (var db = new MelvinixDataContext())
                db.ExecuteCommand("UPDATE NumberPool SET Used = 1 WHERE PoolID = {0} AND DocumentNumber = {1} AND NumberType = {2}", poolID, number, (int)type);
        }

        public static void SetAsUsedPoolNumber(int poolID, NumberType type)
        {
            using (var db = new MelvinixDataContext())
                db.ExecuteCommand("UPDATE NumberPool SET Used = 1 WHERE PoolID = {0} AND NumberType = {1}", poolID, (int)type);
        }
    }

    public static class FinancialDLLinq
    {
        /// <summary>Records a receipt. A context passed in is used (and submitted) instead of a new one.</summary>
        public static void InsertCustPayment(string invoiceNumber, DateTime paymentDate, string customerNumber, string customerName, string chequeNumber, string cardNumber,
            string user, double amountDue, double cash, double cheque, double creditCard, double voucher, double bankTransfer, double loyalty, string receiptNumber,
            double change, string paymentType, double amountPaid, string tillNo, string cashDrawer, string reference, double rounding, string notes, string status,
            MelvinixDataContext db = null)
        {
            var context = db ?? new MelvinixDataContext();
            context.Payments.InsertOnSubmit(new Payment
            {
                InvoiceNumber = invoiceNumber, PaymentDate = paymentDate, CustomerNumber = customerNumber, CustomerName = customerName,
                ChequeNumber = chequeNumber, CardNumber = cardNumber, User = user, AmountDue = amountDue, Cash = (float)cash, Cheque = (float)cheque,
                CreditCard = (float)creditCard, Voucher = (float)voucher, BankTransfer = (float)bankTransfer, Loyalty = (float)loyalty,
                Receipt_Number = receiptNumber, Change = change, Payment_Type = paymentType, AmountPaid = amountPaid, TillNo = tillNo,
                CashDrawer = cashDrawer, Reference = reference, Rounding = rounding, Notes = notes, Status = status
            });
            context.SubmitChanges();
            if (db == null) context.Dispose();
        }

        /// <summary>Posts an entry to a customer's account. A context passed in is used (and submitted) instead of a new one.</summary>
        public static void InsertCustJournal(string customerNumber, DateTime journalDate, string journalType, string documentNumber, double amount, string reference,
            string notes, double vat, string user, bool posted, MelvinixDataContext db = null)
        {
            var context = db ?? new MelvinixDataContext();
            context.CustomerJournals.InsertOnSubmit(new CustomerJournal
            {
                CustomerNumber = customerNumber, JournalDate = journalDate, JournalType = journalType, DocumentNumber = documentNumber,
                Amount = amount, Reference = reference, Notes = notes, VAT = vat, User = user, Posted = posted
            });
            context.SubmitChanges();
            if (db == null) context.Dispose();
        }

        /// <summary>The start of period 1 of the financial year that today falls in.</summary>
        public static DateTime GetFirstFinancialPeriodThis()
        {
            using (var db = new MelvinixDataContext())
                return db.FinancialPeriods.Where(x => x.PeriodNumber == 1 && x.StartDate <= DateTime.Today)
                    .OrderByDescending(x => x.StartDate).Select(x => x.StartDate).First();
        }
    }

    public static class TransactionsDLLinq
    {
        public static bool IsInvoice(string number)
        {
            using (var db = new MelvinixDataContext())
                return db.InvoiceHeaders.Any(x => x.InvoiceNumber == number);
        }

        public static bool IsPayment(string number)
        {
            using (var db = new MelvinixDataContext())
                return db.Payments.Any(x => x.Receipt_Number == number);
        }
    }
}
