using System;
using ElviZo;
using Xunit;

// The tests share one MariaDB database, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ElviZo.Tests
{
    /// <summary>Writes and clears the module's ledger rows that a test reads.</summary>
    static class Ledger
    {
        public static void Clear()
        {
            using (var db = new MyBonusDataContext())
            {
                db.ExecuteCommand("DELETE FROM MBTransactionDetail");
                db.ExecuteCommand("DELETE FROM MBTransactions");
            }
        }

        public static MBTransaction Row(string type, double amountCents, DateTime date, string response0 = "OK", string card = "100000001")
        {
            return new MBTransaction
            {
                CustomerNumber = "C001", InvoiceNumber = "INV" + date.Ticks, TransactionDate = date, Amount = amountCents,
                Attendant = "tester", AuthKey = "key", CardNumber = card, Language = "en", ReceiptDate = date,
                ReceiptNumber = "RC" + date.Ticks % 100000000, SequenceNumber = 1, TerminalID = "TERM01", TransactionType = type,
                Response0 = response0, Response1 = "AUTH", RedemptionInvoiceNumber = "NA", CommunityID = "WMAN",
            };
        }
    }
}
