/*
 * Builds financial reports from MBTransactions rows whose Response0 is "OK", summed by type
 * ("Accrual", "Refund", "Redemption"). GetMonthlyFinStats walks up to twelve monthly windows and
 * calls GetTransactionAmounts once per window, opening a new MyBonusDataContext each time. It then
 * places each window's figures into fixed month slots of four FinStats rows: accrual, refund,
 * redeem and a redeem percentage. GetMBTotals applies the same scaling to sums over all dates with
 * no date filter. Both report the redeem percentage as redeem / (accrual − refund) × 100 on the
 * scaled values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;

namespace ElviZo.Classes
{
    public static class clsReporting
    {
        /// <summary>
        /// One report row: StatsType labels the row, AmountM1..AmountM12 hold the values of the
        /// first to twelfth month window by loop index, and AmountMTotal holds the total over all
        /// windows, or the overall percentage for the "Red%" row.
        /// </summary>
        public class FinStats
        {
            public string StatsType {get; set;}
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

        /// <summary>
        /// Returns four rows in fixed order: Accrual, Refund, Redeem, Red%. Slots past the number
        /// of processed months keep their default of 0. If the month count is zero or negative, the
        /// loop never runs, the totals stay 0, and Red% gets 0/0, which is NaN for doubles.
        /// </summary>
        public static List<FinStats> GetMonthlyFinStats(DateTime FromDate, DateTime ToDate)
        {
            List<FinStats> finStats = new List<FinStats>();

            FinStats AccrualAmounts = new FinStats();
            FinStats RefundAmounts = new FinStats();
            FinStats RedeemAmounts = new FinStats();
            FinStats RedPercent = new FinStats();
            

            AccrualAmounts.StatsType = "Accrual";
            RefundAmounts.StatsType = "Refund";
            RedeemAmounts.StatsType = "Redeem";
            RedPercent.StatsType = "Red%";

            double TotalAcc = 0.00;
            double TotalRefund = 0.00;
            double TotalRed = 0.00;

            // ToDate only sets this count; the window ends come from month ends, not from ToDate.
            // Any span beyond twelve months is cut off, so months after the twelfth are not
            // queried.
            int numberOfMonths = MelvinixDataLib.General.YearMonthDiff(FromDate, ToDate).TotalMonths;
            if (numberOfMonths > 12)
            {
                numberOfMonths = 12 ;
            }

            DateTime Month;
            DateTime currentMonth = FromDate;
            DateTime endOfLastMonth = ToDate;
            // currentMonth keeps FromDate's day and time and only moves by whole months. For
            // FromDate 15 Mar 10:00, the windows start 15 Mar 10:00, 15 Apr 10:00 and so on, so
            // days before the 15th of later months fall outside every window.
            for (int i = 0; i < numberOfMonths; i++)
            {
                double AmtAccrual = 0.00;
                double AmtRefund = 0.00;
                double AmtRedeem = 0.00;
                // The window end is the date returned by GetTheLastDayOfMonth plus 23 hours 59
                // minutes. The query compares with <=, so that minute is included.
                Month = MelvinixDataLib.General.GetTheLastDayOfMonth(currentMonth);
                Month = Month.AddHours(23);
                endOfLastMonth = Month.AddMinutes(59);

                // The result is indexed positionally: [0] accrual, [1] refund, [2] redeem. This
                // order must match the array built in GetTransactionAmounts.
                double[] myAmounts = GetTransactionAmounts(currentMonth, endOfLastMonth);

                AmtAccrual = myAmounts[0];
                AmtRefund = myAmounts[1];
                AmtRedeem = myAmounts[2];

                // Per-month percentage on the already scaled amounts. For accrual 3.00, refund
                // 0.50 and redeem 2.50 it gives 2.50 / 2.50 × 100 = 100. When accrual equals
                // refund, the double division gives NaN or infinity instead of throwing.
                double AmtRedPercent = (AmtRedeem / (AmtAccrual - AmtRefund)) * 100;

                TotalAcc = TotalAcc + AmtAccrual;
                TotalRefund = TotalRefund + AmtRefund;
                TotalRed = TotalRed + AmtRedeem;

                // Loop index i selects the slot, so i = 0 writes AmountM1 and i = 11 writes
                // AmountM12. The earlier cap at twelve keeps i inside the listed cases.
                switch(i)
                {
                    case 0:
                        AccrualAmounts.AmountM1 = AmtAccrual;
                        RefundAmounts.AmountM1 = AmtRefund;
                        RedeemAmounts.AmountM1 = AmtRedeem;
                        RedPercent.AmountM1 = AmtRedPercent ;
                        break;
                    case 1:
                        AccrualAmounts.AmountM2 = AmtAccrual;
                        RefundAmounts.AmountM2 = AmtRefund;
                        RedeemAmounts.AmountM2 = AmtRedeem;
                        RedPercent.AmountM2 = AmtRedPercent;
                        break;
                    case 2:
                        AccrualAmounts.AmountM3 = AmtAccrual;
                        RefundAmounts.AmountM3 = AmtRefund;
                        RedeemAmounts.AmountM3 = AmtRedeem;
                        RedPercent.AmountM3 = AmtRedPercent;
                        break;
                    case 3:
                        AccrualAmounts.AmountM4 = AmtAccrual;
                        RefundAmounts.AmountM4 = AmtRefund;
                        RedeemAmounts.AmountM4 = AmtRedeem;
                        RedPercent.AmountM4 = AmtRedPercent;
                        break;
                    case 4:
                        AccrualAmounts.AmountM5 = AmtAccrual;
                        RefundAmounts.AmountM5 = AmtRefund;
                        RedeemAmounts.AmountM5 = AmtRedeem;
                        RedPercent.AmountM5 = AmtRedPercent;
                        break;
                    case 5:
                        AccrualAmounts.AmountM6 = AmtAccrual;
                        RefundAmounts.AmountM6 = AmtRefund;
                        RedeemAmounts.AmountM6 = AmtRedeem;
                        RedPercent.AmountM6 = AmtRedPercent;
                        break;
                    case 6:
                        AccrualAmounts.AmountM7 = AmtAccrual;
                        RefundAmounts.AmountM7 = AmtRefund;
                        RedeemAmounts.AmountM7 = AmtRedeem;
                        RedPercent.AmountM7 = AmtRedPercent;
                        break;
                    case 7:
                        AccrualAmounts.AmountM8 = AmtAccrual;
                        RefundAmounts.AmountM8 = AmtRefund;
                        RedeemAmounts.AmountM8 = AmtRedeem;
                        RedPercent.AmountM8 = AmtRedPercent;
                        break;
                    case 8:
                        AccrualAmounts.AmountM9 = AmtAccrual;
                        RefundAmounts.AmountM9 = AmtRefund;
                        RedeemAmounts.AmountM9 = AmtRedeem;
                        RedPercent.AmountM9 = AmtRedPercent;
                        break;
                    case 9:
                        AccrualAmounts.AmountM10 = AmtAccrual;
                        RefundAmounts.AmountM10 = AmtRefund;
                        RedeemAmounts.AmountM10 = AmtRedeem;
                        RedPercent.AmountM10 = AmtRedPercent;
                        break;
                    case 10:
                        AccrualAmounts.AmountM11 = AmtAccrual;
                        RefundAmounts.AmountM11 = AmtRefund;
                        RedeemAmounts.AmountM11 = AmtRedeem;
                        RedPercent.AmountM11 = AmtRedPercent;
                        break;
                    case 11:
                        AccrualAmounts.AmountM12 = AmtAccrual;
                        RefundAmounts.AmountM12 = AmtRefund;
                        RedeemAmounts.AmountM12 = AmtRedeem;
                        RedPercent.AmountM12 = AmtRedPercent;
                        break;
                }

                currentMonth = currentMonth.AddMonths(1);
            }

            // The overall percentage is computed from the summed scaled totals, not by averaging
            // the monthly percentages.
            double Percentage = (TotalRed / (TotalAcc - TotalRefund)) * 100;

            AccrualAmounts.AmountMTotal = TotalAcc;
            RefundAmounts.AmountMTotal = TotalRefund;
            RedeemAmounts.AmountMTotal = TotalRed;
            RedPercent.AmountMTotal = Percentage;

            // Callers rely on this insertion order to read the rows.
            finStats.Add(AccrualAmounts);
            finStats.Add(RefundAmounts);
            finStats.Add(RedeemAmounts);
            finStats.Add(RedPercent);
            return finStats;
        }

        /// <summary>
        /// Returns three scaled sums for rows with TransactionDate between dateFrom and dateTo
        /// inclusive. The dispose at the end of the using block ends the data context after each
        /// call, so each monthly window opens its own context.
        /// </summary>
        public static double[] GetTransactionAmounts(DateTime dateFrom, DateTime dateTo)
        {
            using (MyBonusDataContext mdc = new MyBonusDataContext())
            {
                double sumOfAccrual = 0;
                // The Any check means Sum only runs when at least one row matches; otherwise the
                // sum stays 0. Each type costs two queries, one for Any and one for Sum.
                if (mdc.MBTransactions.Any(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Accrual" && x.Response0 == "OK"))
                {
                    sumOfAccrual = mdc.MBTransactions.Where(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Accrual" && x.Response0 == "OK").Sum(x => x.Amount);
                }

                double sumOfRefund = 0;
                if (mdc.MBTransactions.Any(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Refund" && x.Response0 == "OK"))
                {
                    sumOfRefund = mdc.MBTransactions.Where(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Refund" && x.Response0 == "OK").Sum(x => x.Amount);
                }

                double sumOfRedeem = 0;
                if (mdc.MBTransactions.Any(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Redemption" && x.Response0 == "OK"))
                {
                    sumOfRedeem = mdc.MBTransactions.Where(x => x.TransactionDate >= dateFrom && x.TransactionDate <= dateTo && x.TransactionType == "Redemption" && x.Response0 == "OK").Sum(x => x.Amount);
                }

                // Accrual and refund sums are divided by 100, halved and multiplied by 0.06;
                // redeem is only divided by 100. All three are rounded to 2 decimals. Example: a
                // raw accrual sum of 10000 gives 10000/100/2 × 0.06 = 3.00, and a raw redeem sum
                // of 250 gives 2.50.
                return new double[]{
                    sumOfAccrual == 0 ? 0 : Math.Round(((sumOfAccrual / 100) / 2) * 0.06,2),
                    sumOfRefund == 0 ? 0 : Math.Round(((sumOfRefund / 100) / 2) * 0.06,2),
                    sumOfRedeem == 0 ? 0 : Math.Round(sumOfRedeem / 100,2)
                };
            }
        }

        /// <summary>
        /// Returns [0] accrual, [1] refund, [2] redeem and [3] percentage over all dates, scaled
        /// exactly as in GetTransactionAmounts. RedPerc only mirrors ret[3].
        /// </summary>
        public static double[] GetMBTotals()
        {
            double[] ret = new double[4];
            double AccVal, RefVal, RedVal, RedPerc;
            using (MyBonusDataContext mdc = new MyBonusDataContext())
            {
                AccVal = 0;
                RefVal = 0;
                RedVal = 0;
                RedPerc = 0;
                if (mdc.MBTransactions.Any(x =>  x.TransactionType == "Accrual" && x.Response0 == "OK"))
                {
                    AccVal = mdc.MBTransactions.Where(x => x.TransactionType == "Accrual" && x.Response0 == "OK").Sum(x => x.Amount);
                }

                RefVal = 0;
                if (mdc.MBTransactions.Any(x =>  x.TransactionType == "Refund" && x.Response0 == "OK"))
                {
                    RefVal = mdc.MBTransactions.Where(x => x.TransactionType == "Refund" && x.Response0 == "OK").Sum(x => x.Amount);
                }

                RedVal = 0;
                if (mdc.MBTransactions.Any(x =>  x.TransactionType == "Redemption" && x.Response0 == "OK"))
                {
                    RedVal = mdc.MBTransactions.Where(x => x.TransactionType == "Redemption" && x.Response0 == "OK").Sum(x => x.Amount);
                }

                // Same factors as the monthly amounts, so the monthly and all-time figures are in
                // the same units.
                ret[0] = AccVal == 0 ? 0 : Math.Round(((AccVal / 100) / 2) * 0.06, 2);
                ret[1] = RefVal == 0 ? 0 : Math.Round(((RefVal / 100) / 2) * 0.06, 2);
                ret[2] = RedVal == 0 ? 0 : Math.Round((RedVal / 100), 2);

                // The percentage uses the rounded values in ret, so rounding affects it. With no
                // matching rows, ret[3] is 0/0, which is NaN.
                ret[3] = RedPerc = (ret[2] / (ret[0] - ret[1])) * 100;
            }
            
            return ret;
        }
    
    }
}
