/*
 * Exercises the module's foundation against the shared database. It covers the partner
 * configuration row and the per-card API identifier. It writes ledger rows through
 * MyBonusDataContext and reads them back from a fresh context. It checks the monthly and overall
 * financial statistics worked out over the confirmed ledger rows.
 */
using System;
using System.Linq;
using ElviZo.Classes;
using Xunit;

namespace ElviZo.Tests
{
    public class FoundationTests
    {
        [Fact]
        public void Configuration_row_and_daily_api_identifier()
        {
            var config = UniqueID.GetMBConfig();
            Assert.Equal("ELVIZO01", config.PartnerID);
            Assert.Equal("TERM01", config.TerminalID);

            // The same card and key bounds give the same 32-character lowercase hex identifier
            // each time, and a different card gives a different one.
            var first = UniqueID.GetUniqueIDAPIid("100000001", config.AuthKStart, config.AuthKEnd);
            Assert.Matches("^[0-9a-f]{32}$", first);
            Assert.Equal(first, UniqueID.GetUniqueIDAPIid("100000001", config.AuthKStart, config.AuthKEnd));
            Assert.NotEqual(first, UniqueID.GetUniqueIDAPIid("100000002", config.AuthKStart, config.AuthKEnd));
        }

        [Fact]
        public void Ledger_insert_update_and_raw_command_reach_the_database()
        {
            Ledger.Clear();
            using (var db = new MyBonusDataContext())
            {
                var row = Ledger.Row("Accrual", 1000, new DateTime(2002, 5, 1), "FAIL");
                db.MBTransactions.InsertOnSubmit(row);
                db.SubmitChanges();
                Assert.True(row.ID > 0);

                row.Response0 = "OK";
                db.SubmitChanges();
                // The raw UPDATE bypasses the tracked entity, so only the second context below
                // sees Invoiced and the server-set InvoicedDate; the five-minute bound allows for
                // the database clock differing from the test host's.
                db.ExecuteCommand("UPDATE MBTransactions SET Invoiced = 1, InvoicedDate = GETDATE() WHERE ID={0}", row.ID);
            }
            using (var db = new MyBonusDataContext())
            {
                var stored = db.MBTransactions.FirstOrDefault(x => x.TransactionType == "Accrual");
                Assert.Equal("OK", stored.Response0);
                Assert.True(stored.Invoiced);
                Assert.True(Math.Abs((stored.InvoicedDate.Value - DateTime.Now).TotalMinutes) < 5);
            }
        }

        [Fact]
        public void Monthly_statistics_and_totals_sum_confirmed_rows()
        {
            Ledger.Clear();
            using (var db = new MyBonusDataContext())
            {
                // The FAIL accrual of 50000 is left out of every sum below: February's accrual is
                // 6.00, from the 20000 row alone.
                db.MBTransactions.InsertAllOnSubmit(new[]
                {
                    Ledger.Row("Accrual", 10000, new DateTime(2001, 1, 15)),
                    Ledger.Row("Redemption", 150, new DateTime(2001, 1, 20)),
                    Ledger.Row("Accrual", 20000, new DateTime(2001, 2, 10)),
                    Ledger.Row("Refund", 10000, new DateTime(2001, 2, 12)),
                    Ledger.Row("Accrual", 50000, new DateTime(2001, 2, 11), "FAIL"),
                });
                db.SubmitChanges();
            }

            var stats = clsReporting.GetMonthlyFinStats(new DateTime(2001, 1, 1), new DateTime(2001, 2, 28));
            Assert.Equal(new[] { "Accrual", "Refund", "Redeem", "Red%" }, stats.Select(s => s.StatsType));
            // Accrual figures scale with the amounts in cents: 10000 gives 3.00 and 20000 gives
            // 6.00. January's Red% is 1.50 over 3.00, which is 50 %.
            Assert.Equal(3.00, stats[0].AmountM1);
            Assert.Equal(6.00, stats[0].AmountM2);
            Assert.Equal(9.00, stats[0].AmountMTotal);
            Assert.Equal(3.00, stats[1].AmountM2);
            Assert.Equal(1.50, stats[2].AmountM1);
            Assert.Equal(50.0, stats[3].AmountM1, 6);
            Assert.Equal(0.0, stats[0].AmountM3);
            // From the middle of a month the later months are whole ones, and a month with nothing in it gives 0%.
            stats = clsReporting.GetMonthlyFinStats(new DateTime(2001, 1, 12), new DateTime(2001, 4, 30));
            Assert.Equal((6.00, 0.0), (stats[0].AmountM2, stats[3].AmountM3));

            var totals = clsReporting.GetMBTotals();
            Assert.Equal(new[] { 9.00, 3.00, 1.50 }, totals.Take(3));
            // The overall Red% of 25 equals the 1.50 redeemed over accruals of 9.00 less refunds
            // of 3.00.
            Assert.Equal(25.0, totals[3], 6);
        }
    }
}
