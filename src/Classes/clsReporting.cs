/*
 * Builds bonus-scheme figures from confirmed transactions for a reporting view. GetMonthlyFinStats
 * walks month by month from the start date, calls GetTransactionAmounts for each month's window,
 * and spreads the results over four FinStats rows (accrual, refund, redeem and a redemption
 * percentage), with one column per month plus a total column. GetTransactionAmounts and
 * GetMBTotals filter and convert in the same way: only rows with Response0 of "OK" count, accrual
 * and refund sums are scaled the same way, and redemption sums are only divided by 100.
 * GetMBTotals applies this to the whole table with no date limit and returns a flat array instead
 * of rows. Each query method opens and disposes its own data context, so nothing is kept between
 * calls.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using MelvinixDataLib;

namespace ElviZo.Classes
{
    public static class clsReporting
    {
        /// <summary>
        /// Returns four rows in fixed order: accrual, refund, redeem, then Red%. Only as many month
        /// columns as there are months, counted from FromDate, get filled; with three months,
        /// AmountM4 to AmountM12 stay at their default of 0. The total column is summed from the
        /// same per-month values, so it covers at most twelve months even if ToDate lies further
        /// out.
        /// </summary>
        public static List<FinStats> GetMonthlyFinStats(DateTime FromDate, DateTime ToDate) 
        {
            var finStats = new List<FinStats>();
            var stats1 = new FinStats();
            var stats2 = new FinStats();
            var stats3 = new FinStats();
            var stats4 = new FinStats();

            stats1.StatsType = "Accrual";
            stats2.StatsType = "Refund";
            stats3.StatsType = "Redeem";
            stats4.StatsType = "Red%";
            // Running totals across the months, used for the AmountMTotal column and for the
            // overall percentage.
            var amtTotal = 0.0;
            var refTotal = 0.0;
            var redTotal = 0.0;
            // The month count from General.YearMonthDiff is capped at twelve because FinStats has
            // only twelve month columns and the switch below has no case past index 11.
            var months = General.YearMonthDiff(FromDate, ToDate).TotalMonths;
            if (months > 12) { months = 12; }
            var monthStart = FromDate;
            // The first window starts at FromDate; each later pass starts on the first day of the
            // following calendar month.
            for (var i = 0; i < months; monthStart = new DateTime(monthStart.Year, monthStart.Month, 1).AddMonths(1), i++)
            {
                // The bound is set to the last tick of the end day so that transactions later on
                // the end day still fall inside the inclusive upper bound used by GetTransactionAmounts.
                var monthEnd = General.GetTheLastDayOfMonth(monthStart).AddDays(1.0).AddTicks(-1);
                // The array holds accrual, refund and redemption in that order, already converted
                // and rounded.
                var stats = GetTransactionAmounts(monthStart, monthEnd);
                var amt = stats[0];
                var refs = stats[1];
                var red = stats[2];
                // Redemption as a percentage of accruals net of refunds: accrual 3.00, refund 1.00
                // and redemption 0.50 give 0.50 / 2.00 * 100 = 25.
                var redPerc = (amt - refs) == 0 ? 0.0 : (red / (amt - refs)) * 100.0;
                amtTotal += amt;
                refTotal += refs;
                redTotal += red;
                // The loop index picks the month column, index 0 going to AmountM1 and index 11 to
                // AmountM12, and all four rows get the same column.
                switch (i)
                {
                    case 0:
                        stats1.AmountM1 = amt;
                        stats2.AmountM1 = refs;
                        stats3.AmountM1 = red;
                        stats4.AmountM1 = redPerc;
                        break;
                    case 1:
                        stats1.AmountM2 = amt;
                        stats2.AmountM2 = refs;
                        stats3.AmountM2 = red;
                        stats4.AmountM2 = redPerc;
                        break;
                    case 2:
                        stats1.AmountM3 = amt;
                        stats2.AmountM3 = refs;
                        stats3.AmountM3 = red;
                        stats4.AmountM3 = redPerc;
                        break;
                    case 3:
                        stats1.AmountM4 = amt;
                        stats2.AmountM4 = refs;
                        stats3.AmountM4 = red;
                        stats4.AmountM4 = redPerc;
                        break;
                    case 4:
                        stats1.AmountM5 = amt;
                        stats2.AmountM5 = refs;
                        stats3.AmountM5 = red;
                        stats4.AmountM5 = redPerc;
                        break;
                    case 5:
                        stats1.AmountM6 = amt;
                        stats2.AmountM6 = refs;
                        stats3.AmountM6 = red;
                        stats4.AmountM6 = redPerc;
                        break;
                    case 6:
                        stats1.AmountM7 = amt;
                        stats2.AmountM7 = refs;
                        stats3.AmountM7 = red;
                        stats4.AmountM7 = redPerc;
                        break;
                    case 7:
                        stats1.AmountM8 = amt;
                        stats2.AmountM8 = refs;
                        stats3.AmountM8 = red;
                        stats4.AmountM8 = redPerc;
                        break;
                    case 8:
                        stats1.AmountM9 = amt;
                        stats2.AmountM9 = refs;
                        stats3.AmountM9 = red;
                        stats4.AmountM9 = redPerc;
                        break;
                    case 9:
                        stats1.AmountM10 = amt;
                        stats2.AmountM10 = refs;
                        stats3.AmountM10 = red;
                        stats4.AmountM10 = redPerc;
                        break;
                    case 10:
                        stats1.AmountM11 = amt;
                        stats2.AmountM11 = refs;
                        stats3.AmountM11 = red;
                        stats4.AmountM11 = redPerc;
                        break;
                    case 11:
                        stats1.AmountM12 = amt;
                        stats2.AmountM12 = refs;
                        stats3.AmountM12 = red;
                        stats4.AmountM12 = redPerc;
                        break;
                }
            }

            // The overall percentage is computed from the summed amounts rather than averaged from
            // the monthly percentages, so months with larger net accruals weigh more.
            var totalRedPerc = (redTotal / (amtTotal - refTotal)) * 100.0;
            stats1.AmountMTotal = amtTotal;
            stats2.AmountMTotal = refTotal;
            stats3.AmountMTotal = redTotal;
            stats4.AmountMTotal = totalRedPerc;

            // The order of these Add calls fixes the row order of the result: accrual, refund,
            // redeem, Red%.
            finStats.Add(stats1);
            finStats.Add(stats2);
            finStats.Add(stats3);
            finStats.Add(stats4);

            return finStats;
        }

        /// <summary>
        /// Sums confirmed amounts within the inclusive range dateFrom to dateTo for each of the
        /// three transaction types, then converts each sum.
        /// </summary>
        public static double[] GetTransactionAmounts(DateTime dateFrom, DateTime dateTo)
        {
            using (var dcMyBonus = new MyBonusDataContext())
            {
                var amt = 0.0;
                // Any runs first so that Sum only runs when at least one row matches; with no
                // match the value stays 0. Each type therefore takes two queries.
                if (dcMyBonus.MBTransactions.Any(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Accrual" && x.Response0 == "OK")) 
                { amt = dcMyBonus.MBTransactions.Where(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Accrual" && x.Response0 == "OK").Sum(x => x.Amount); }
                var refunds = 0.0;
                if (dcMyBonus.MBTransactions.Any(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Refund" && x.Response0 == "OK"))
                { refunds = dcMyBonus.MBTransactions.Where(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Refund" && x.Response0 == "OK").Sum(x => x.Amount); }
                var redemption = 0.0;
                if (dcMyBonus.MBTransactions.Any(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Redemption" && x.Response0 == "OK"))
                { redemption = dcMyBonus.MBTransactions.Where(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Redemption" && x.Response0 == "OK").Sum(x => x.Amount); }
                
                // Accrual and refund sums are divided by 100, halved, multiplied by 0.06 and
                // rounded to two places, so a sum of 10000 becomes 100, then 50, then 3.00.
                // Redemption is only divided by 100 and rounded, so 2550 becomes 25.50. A zero sum
                // gives 0 directly.
                return new double[] {
                    amt == 0 ? 0 : Math.Round(((amt / 100.0) / 2) * 0.06, 2),
                    refunds == 0 ? 0 : Math.Round(((refunds / 100.0) / 2) * 0.06, 2),
                    redemption == 0 ? 0 : Math.Round(redemption / 100.0, 2)
                };
            }
        }

        /// <summary>
        /// Computes the same three sums as GetTransactionAmounts but over all transactions of any
        /// date, returning converted accruals, converted refunds, redeemed amount and redemption
        /// percentage at indexes 0 to 3.
        /// </summary>
        public static double[] GetMBTotals()
        {
            var mbTotals = new double[4];
            using (var dcMyBonus = new MyBonusDataContext())
            {
                var convertedAccruals = 0.0;
                var convertedRefunds = 0.0;
                var redeemed = 0.0;
                var redeemPercent = 0.0;

                var accruals = 0.0;
                if (dcMyBonus.MBTransactions.Any(x => x.TransactionType == "Accrual" && x.Response0 == "OK"))
                { accruals = dcMyBonus.MBTransactions.Where(x => x.TransactionType == "Accrual" && x.Response0 == "OK").Sum(x => x.Amount); }
                var refunds = 0.0;
                if (dcMyBonus.MBTransactions.Any(x => x.TransactionType == "Refund" && x.Response0 == "OK"))
                { refunds = dcMyBonus.MBTransactions.Where(x => x.TransactionType == "Refund" && x.Response0 == "OK").Sum(x => x.Amount); }
                var redemption = 0.0;
                if (dcMyBonus.MBTransactions.Any(x => x.TransactionType == "Redemption" && x.Response0 == "OK"))
                { redemption = dcMyBonus.MBTransactions.Where(x => x.TransactionType == "Redemption" && x.Response0 == "OK").Sum(x => x.Amount); }

                // Uses the same conversion as GetTransactionAmounts, so these totals are on the
                // same scale as the monthly figures.
                mbTotals[0] = convertedAccruals = accruals == 0 ? 0 : Math.Round(((accruals / 100.0) / 2) * 0.06, 2);
                mbTotals[1] = convertedRefunds = refunds == 0 ? 0 : Math.Round(((refunds / 100.0) / 2) * 0.06, 2);
                mbTotals[2] = redeemed = redemption == 0 ? 0 : Math.Round(redemption / 100.0, 2);
                // The percentage is taken from the already rounded values: 0.50 redeemed against
                // 3.00 accrued and 1.00 refunded gives 25.
                mbTotals[3] = redeemPercent = (convertedAccruals - convertedRefunds) == 0 ? 0.0 : redeemed / (convertedAccruals - convertedRefunds) * 100.0;
            }

            return mbTotals;
        }

        /// <summary>
        /// One report row: StatsType labels it, AmountM1 to AmountM12 hold month values in order
        /// from the start month, and AmountMTotal holds the value for the whole span.
        /// </summary>
        public class FinStats
        {
            public string StatsType { get; set; }

            public double AmountM1 { get; set; }

            public double AmountM2 { get; set; }

            public double AmountM3 { get; set; }

            public double AmountM4 { get; set; }

            public double AmountM5 { get; set; }

            public double AmountM6 { get; set; }

            public double AmountM7 { get; set; }

            public double AmountM8 { get; set; }

            public double AmountM9 { get; set; }

            public double AmountM10 { get; set; }

            public double AmountM11 { get; set; }

            public double AmountM12 { get; set; }

            public double AmountMTotal { get; set; }
        }
    }
}
