/*
 * Holds a fixed, ordered list of five age bands, each pairing a month range and display label with
 * a stock class from RedundantStockService.
 */
using System.Collections.Generic;
using static VeldeVex.RedundantStockService;

namespace VeldeVex
{
    public class RedundantPerformanceWindow
    {
        public RedundantPerformanceWindow(int index, int minMonths, int? maxMonths, string label, RedundantStockClass stockClass)
        {
            Index = index;
            MinMonths = minMonths;
            MaxMonths = maxMonths;
            Label = label;
            StockClass = stockClass;
        }

        public int Index { get; }
        public int MinMonths { get; }
        /// <summary>
        /// Nullable, so a band may have no upper bound, though every band listed below sets one,
        /// the last using 240.
        /// </summary>
        public int? MaxMonths { get; }
        public string Label { get; }
        public RedundantStockClass StockClass
        {
            get;
        }
    }

    public static class RedundantStockConfig
    {
        /// <summary>
        /// Bands run in order with no gaps: each MinMonths equals the previous MaxMonths (3, 6, 12,
        /// 24), and each Index matches its position in the list.
        /// </summary>
        public static readonly List<RedundantPerformanceWindow> PerformanceWindows = new List<RedundantPerformanceWindow>
        {
            new RedundantPerformanceWindow(0, 0, 3, "0 to 3 mths", RedundantStockClass.CurrentStock),
            new RedundantPerformanceWindow(1, 3, 6, "3 to 6 mths", RedundantStockClass.SlowMowing),
            new RedundantPerformanceWindow(2, 6, 12, "6 to 12 mths", RedundantStockClass.SlowerStock),
            new RedundantPerformanceWindow(3, 12, 24, "12 to 24 mths", RedundantStockClass.Redundant),
            new RedundantPerformanceWindow(4, 24, 240, "> 24 mths", RedundantStockClass.Redundant24)
        };    
    }
}
