/*
 * Builds an aged-stock list by placing every stock item or alias that still has a positive
 * quantity at a report date into an age band, then rolls that list up into report rows.
 * GetRedundantStockByAgingWindows drives the flow: it fills empty activity dates in Inventory,
 * collects each alias's latest sale and receipt before the report date, builds a filter, and hands
 * both to GetStock. GetStock works out each item's quantity at the date in parallel, and WindowFor
 * picks the band from the later of its last sale and last receipt. GetReportSummary and
 * GetReportDetail then take that list and total it by band and group, or by individual item.
 */
using MelvinixDataLib;
using ElviZo;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;
using static VeldeVex.RedundantStockService;


namespace VeldeVex
{
    /// <summary>
    /// Holds no state between calls, so every public method opens its own data contexts and can be
    /// called on its own.
    /// </summary>
    public static class RedundantStockService
    {
        /// <summary>
        /// BuildRedundantItem stores a window's StockClass value from this enum as text in
        /// RedundantItem.StockClass.
        /// </summary>
        public enum RedundantStockClass { CurrentStock, SlowMowing, SlowerStock, Redundant, Redundant24, Selection }

        /// <summary>
        /// A report date equal to tomorrow is treated as the current position: items need a
        /// positive on-hand quantity and no transaction adjustment is made. Any other date rolls
        /// quantities back through transactions.
        /// </summary>
        public static List<RedundantItem> GetRedundantStockByAgingWindows(
            DateTime reportDate, string group, string type, string brand, bool allSuppliers, string supplier)
        {
            using (var ctx = new MelvinixDataLib.MelvinixDataContext())
            {
                // The order of these updates matters and they change stored rows. A row with
                // neither date gets LastSellingDate from LastReceivedDate when that is set.
                // Otherwise LastReceivedDate is filled from LastActionDate first, and the third
                // statement then copies LastActionDate into the still-empty LastSellingDate.
                ctx.ExecuteCommand(@"UPDATE Inventory SET LastSellingDate = LastReceivedDate WHERE LastSellingDate IS NULL");
                ctx.ExecuteCommand(@"UPDATE Inventory SET LastReceivedDate = LastActionDate WHERE LastReceivedDate IS NULL");
                ctx.ExecuteCommand(@"UPDATE Inventory SET LastSellingDate = LastActionDate WHERE LastSellingDate IS NULL");
            }

            // Both maps are keyed by the trimmed alias code, ignoring case. GetStock uses them
            // ahead of the alias row's own stored dates.
            Dictionary<string, DateTime> aliasLastSale, aliasLastReceipt;
            GetAliasActivityDates(reportDate, out aliasLastSale, out aliasLastReceipt);

            var predicate = BuildBasePredicate(reportDate, group, type, brand, allSuppliers, supplier);
            return GetStock(predicate, reportDate, aliasLastSale, aliasLastReceipt);
        }

        //Alias transaction dates
        private static void GetAliasActivityDates(
            DateTime reportDate,
            out Dictionary<string, DateTime> lastSale,
            out Dictionary<string, DateTime> lastReceipt)
        {
            lastSale = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);
            lastReceipt = new Dictionary<string, DateTime>(StringComparer.OrdinalIgnoreCase);

            using (var db = new MelvinixDataContext())
            {
                var sales = db.InvoiceLines
                    .Join(db.InvoiceHeaders,
                        l => l.InvoiceNumber,
                        h => h.InvoiceNumber,
                        (l, h) => new { l, h })
                    .Where(x => x.l.IsAlias && x.l.AliasItemcode != null
                        && x.h.TransactionClosed == true && x.h.Cancelled == false
                        && x.h.ClosedDate != null && x.h.ClosedDate < reportDate)
                    .GroupBy( x => x.l.AliasItemcode, x => x.h.ClosedDate )                    
                    .Select( g => new { Alias = g.Key, Last = g.Max() })
                    .ToList();

                var receipts = db.GRVLines
                    .Join(db.GRVHeaders,
                                     l => l.GRVNumber,
                        h => h.GRVNumber,
                        (l, h) => new { l, h })
                    .Where(x => x.l.IsAlias && x.l.AliasItemcode != null
                        && x.l.Qty > 0
                        && x.h.DeliveryDate != null
                        && x.h.DeliveryDate < reportDate)
                    .GroupBy(x => x.l.AliasItemcode, x => x.h.DeliveryDate)
                    .Select(g => new { Alias = g.Key, Last = g.Max() })
                    .ToList();

                foreach (var s in sales.Where(x => x.Last.HasValue))
                    KeepLatest(lastSale, s.Alias, s.Last.Value);

                foreach (var r in receipts.Where(x => x.Last.HasValue))
                    KeepLatest(lastReceipt, r.Alias, r.Last.Value);
            }
        }

        /// <summary>
        /// Several grouped alias codes can trim to the same key. This keeps the latest date for
        /// that key rather than whichever row came last.
        /// </summary>
        private static void KeepLatest(Dictionary<string, DateTime> dates, string alias, DateTime date)
        {
            var key = alias.Trim();
            if (!dates.TryGetValue(key, out var existing) || date > existing)
                dates[key] = date;
        }


        /// <summary>
        /// Works out which date ages an item: with a last sale three months ago and a receipt one
        /// month ago, the receipt is used, so restocking alone makes stock look younger.
        /// </summary>
        private static DateTime Later(DateTime a, DateTime b) => a > b ? a : b;

        /// <summary>
        /// Bands are tested from the smallest MinMonths upward, and the first whose MaxMonths lower
        /// bound the activity date reaches is returned. With windows whose MaxMonths are 3 and 6,
        /// an activity four months before the report date fails the first bound and matches the
        /// second. Anything older than every bound falls into the last window, whose MaxMonths is
        /// never read.
        /// </summary>
        private static RedundantPerformanceWindow WindowFor(DateTime activityDate, DateTime reportDate)
        {
            var windows = RedundantStockConfig.PerformanceWindows
                .OrderBy(w => w.MinMonths).ToList();
            // Only the date part counts, so an activity at any time on the boundary day still
            // counts as inside the band.
            var d = activityDate.Date;

            for (int i = 0; i < windows.Count - 1; i++)
            {
                var w = windows[i];
                // A window without MaxMonths has no lower bound and takes every remaining date, so
                // any windows after it in the order are never reached.
                var lower = w.MaxMonths.HasValue ? reportDate.AddMonths(-w.MaxMonths.Value) : DateTime.MinValue;
                if (d >= lower) return w;
            }
            return windows[windows.Count - 1];
        }

        //Stockitems

        private static System.Linq.Expressions.Expression<Func<MelvinixDataLib.Inventory, bool>> BuildBasePredicate(
            DateTime reportDate, string InvGroup, string InvType, string InvBrand,
            bool AllSuppliers, string SupplierNumber)
        {
            var predicate = PredicateBuilder.True<MelvinixDataLib.Inventory>();

            // A blank value or "*" means no filter on that field. Matches ignore case and
            // surrounding spaces on both sides.
            if (!string.IsNullOrWhiteSpace(InvGroup) && InvGroup != "*")
                predicate = PredicateBuilder.And(predicate, i => i.InventoryGroup.ToUpper().Trim() == InvGroup.ToUpper().Trim());

            if (!string.IsNullOrWhiteSpace(InvType) && InvType != "*")
                predicate = PredicateBuilder.And(predicate, i => i.InventoryType.ToUpper().Trim() == InvType.ToUpper().Trim());

            if (!string.IsNullOrWhiteSpace(InvBrand) && InvBrand != "*")
                predicate = PredicateBuilder.And(predicate, i => i.InventoryCategory.ToUpper().Trim() == InvBrand.ToUpper().Trim());

            // SupplierNumber is only read when AllSuppliers is false.
            if (!AllSuppliers)
                predicate = PredicateBuilder.And(predicate, i => i.Supplier.ToUpper().Trim() == SupplierNumber.ToUpper().Trim());

            if (reportDate.Date == DateTime.Now.Date.AddDays(1))
                predicate = PredicateBuilder.And(predicate, i => i.OnHandQty > 0);

            // Items flagged WebActive are always left out of the report.
            predicate = PredicateBuilder.And(predicate, i => i.WebActive == false);

            return predicate;
        }

        

        /// <summary>
        /// Reads the matching inventory rows and their aliases in one query, then handles the items
        /// in parallel. A ConcurrentBag collects the results because several threads add to it at
        /// once. The bag does not keep the PartNumber order of the query, so callers get the rows
        /// in no fixed order.
        /// </summary>
        private static List<RedundantStockService.RedundantItem> GetStock(
      System.Linq.Expressions.Expression<Func<MelvinixDataLib.Inventory, bool>> predicate,
      DateTime dateAt,
      Dictionary<string, DateTime> aliasLastSale,
      Dictionary<string, DateTime> aliasLastReceipt)
        {
            var results = new ConcurrentBag<RedundantStockService.RedundantItem>();
            using (var db = new MelvinixDataContext { DeferredLoadingEnabled = false })
            {
                var items = db.Inventories
                    .Where(predicate)
                    .OrderBy(x => x.PartNumber)
                    .Select(i => new { Inventory = i, Aliases = i.InventoryAlias.ToList() })
                    .ToList();

                Parallel.ForEach(items, entry =>
                {
                    try
                    {
                        var item = entry.Inventory;

                        // An item with aliases yields only alias rows, one per alias with stock.
                        // Its own base row is never produced.
                        if (entry.Aliases.Count > 0)
                        {
                            foreach (var a in entry.Aliases)
                            {
                                double adjustedQty = a.OnHandQty;
                                if (dateAt.Date != DateTime.Now.Date.AddDays(1))
                                {
                                    var txn = InventoryDLLINQ.GetTransactionQuantities(
                                        dateAt, item.PartNumber, true, a.Alias, false, "", false);
                                    // Rolls the current alias quantity back to the report date
                                    // using the five figures returned for the alias. For example,
                                    // 10 on hand, minus 3 and 2, plus 1 and 0, minus 1 gives 5.
                                    adjustedQty = adjustedQty - txn[0] - txn[1] + txn[2] + txn[3] - txn[4];
                                }

                                // Aliases with no stock left at the date are skipped and add
                                // nothing to any total.
                                if (adjustedQty <= 0) continue;

                                var key = (a.Alias ?? "").Trim();
                                // An alias with no invoice or receipt found before the report date
                                // falls back to the dates held on its own row.
                                if (!aliasLastSale.TryGetValue(key, out var lastSale))
                                    lastSale = a.LastSellingDate;
                                if (!aliasLastReceipt.TryGetValue(key, out var lastReceipt))
                                    lastReceipt = a.LastReceivedDate;

                                var window = WindowFor(Later(lastSale, lastReceipt), dateAt);

                                results.Add(BuildRedundantItem(
                                    item, a, isAlias: true, window,
                                    adjustedQty, lastSale, lastReceipt));
                            }
                            return;
                        }


                        // OnHandQty is nullable here and is read with Value, so the base row
                        // relies on it having a value.
                        double mainAdjustedQty = (double)item.OnHandQty.Value;
                        if (dateAt.Date != DateTime.Now.Date.AddDays(1))
                        {
                            var txn = InventoryDLLINQ.GetTransactionQuantities(
                                dateAt, item.PartNumber, false, "NA", false, "", false);
                            mainAdjustedQty = mainAdjustedQty - txn[0] - txn[1] + txn[2] + txn[3] - txn[4];
                        }

                        if (mainAdjustedQty > 0)
                        {
                            // A missing date becomes DateTime.MinValue. When both are missing, the
                            // item usually lands in the oldest window, because no lower bound is
                            // that early.
                            var mainLastSale = item.LastSellingDate ?? DateTime.MinValue;
                            var mainLastReceipt = item.LastReceivedDate ?? DateTime.MinValue;
                            var window = WindowFor(Later(mainLastSale, mainLastReceipt), dateAt);
                            results.Add(BuildRedundantItem(
                                item, null, isAlias: false, window,
                                mainAdjustedQty, mainLastSale, mainLastReceipt));
                        }
                    }
                    catch (Exception)
                    {
                    }
                });

                return results.ToList();
            }
        }

        /// <summary>
        /// The alias argument is only read when isAlias is true. Alias rows take cost and selling
        /// price from AltCost and AltSelling, and base rows take them from LastReceivedCost and
        /// UnitPrice. Totals are quantity times unit value, so 4 units at a cost of 12.5 give a
        /// TotalCost of 50.
        /// </summary>
        private static RedundantItem BuildRedundantItem(
    MelvinixDataLib.Inventory item,
    MelvinixDataLib.InventoryAlia alias,       // null if base stock
    bool isAlias,
    RedundantPerformanceWindow window,
    double adjustedQty,
    DateTime lastSale,
    DateTime lastReceipt)
        {
            return new RedundantItem
            {

                Itemcode = isAlias ? alias.Itemcode : item.PartNumber,
                Alias = isAlias ? alias.Alias : "NA",
                IsAlias = isAlias,
                Description = item.Description,
                ItemCost = isAlias ? alias.AltCost : (double)item.LastReceivedCost.Value,
                OnHand = adjustedQty,
                InvGroup = item.InventoryGroup?.Trim(),
                InvType = item.InventoryType?.Trim(),
                InvBrand = item.InventoryCategory?.Trim(),
                TotalCost = adjustedQty * (isAlias ? alias.AltCost : (double)item.LastReceivedCost.Value),
                TotalSelling = adjustedQty * (isAlias ? alias.AltSelling : (double)item.UnitPrice.Value),
                LastSellingDate = lastSale,
                LastOrderDate = lastReceipt,
                Index = window.Index,
                StockClass = window.StockClass.ToString(),
                StockClassDescr = window.Label,
                OnPromotion = clsPromotions.CheckItemIsPromotion(item.PartNumber, isAlias ? alias.Alias : "NA")
            };
        }






        /// <summary>
        /// One row per item or alias that still has stock at the report date. Alert is not set by
        /// BuildRedundantItem and stays false.
        /// </summary>
        public class RedundantItem  
        {
            //Constructor
            public RedundantItem() { }

            public string Itemcode { get; set; }
            public string Description { get; set; }
            public double ItemCost { get; set; }
            public double OnHand { get; set; }
            public string Alias { get; set; }
            public bool IsAlias { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }
            public double TotalCost { get; set; }
            public double TotalSelling { get; set; }
            public DateTime LastSellingDate { get; set; }
            public DateTime LastOrderDate { get; set; }
            public string StockClass { get; set; }
            public int Index { get; set; }
            public string StockClassDescr { get; set; }
            public bool Alert { get; set; }
            public bool OnPromotion { get; set; }
        }

        /// <summary>
        /// GetReportSummary fills one of these per band and group, and GetReportDetail fills one
        /// per item. Each fills only the fields its grouping gives.
        /// </summary>
        public class RedundantReportItem
        {
            public string Itemcode { get; set; }
            public string Description { get; set; }
            public string Alias { get; set; }
            public bool IsAlias { get; set; }
            public double ItemCost { get; set; }
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }
            public double TotalCost { get; set; }
            public double TotalSelling { get; set; }
            public DateTime LastSellingDate { get; set; }
            public DateTime LastOrderDate { get; set; }
            public double OnHand { get; set; }
            public string StockClass { get; set; }
            public int Index { get; set; }
            public string StockClassDescr { get; set; }
            public double TotalGroupCost { get; set; }
            public double PercentageofGroup { get; set; }
            /// <summary>
            /// In the summary this is the total of the whole band across all groups, so every row
            /// of one band carries the same value.
            /// </summary>
            public double TotalClassCost { get; set; }
            public double PercentageOfClass { get; set; }
            public double TotalInventoryCost { get; set; }
            public bool Marketing { get; set; }
        }

        /// <summary>
        /// Holds band figures per group, type and brand as cost totals and percentages.
        /// </summary>
        public class RedundantReportItemCombined
        {
            public string InvGroup { get; set; }
            public string InvType { get; set; }
            public string InvBrand { get; set; }
            public double TotalCostRedundant { get; set; }
            public double PercentageRedundant { get; set; }
            public double TotalCostSales { get; set; }
            public double PercentageSales { get; set; }
            public string StockClass { get; set; }
            public int Index { get; set; }
            public string StockClassDescr { get; set; }
        }


        /// <summary>
        /// Produces one row per band and product group. The totals are worked out first over the
        /// whole input, so each row can be compared with its group and the whole stock. An empty
        /// input gives an empty list.
        /// </summary>
        public static List<RedundantReportItem> GetReportSummary(List<RedundantItem> redundantItems)
        {

            List<RedundantReportItem> StockBalance = new List<RedundantReportItem>();

            double totalInventoryCost = redundantItems.Sum(x => x.TotalCost);
            var groupTotals = redundantItems.GroupBy(x => x.InvGroup ?? "")
                          .ToDictionary(g => g.Key, g => g.Sum(x => x.TotalCost));
            var classTotals = redundantItems.GroupBy(x => x.Index)
                                            .ToDictionary(g => g.Key, g => g.Sum(x => x.TotalCost));





            foreach (var item in redundantItems.GroupBy(x => new { x.Index, x.StockClass, x.StockClassDescr, x.InvGroup }))
            {

                double itemTotalCost = item.Sum(x => x.TotalCost);
                double itemTotalSelling = item.Sum(x => x.TotalSelling);
                string invGroup = item.Key.InvGroup;
                int index = item.Key.Index;

                RedundantReportItem Balance = new RedundantReportItem();
                Balance.InvGroup = invGroup;
                Balance.TotalCost = itemTotalCost;
                Balance.TotalSelling = itemTotalSelling;
                Balance.Index = index;
                Balance.StockClass = item.Key.StockClass;
                Balance.StockClassDescr = item.Key.StockClassDescr;
                Balance.TotalGroupCost = groupTotals[invGroup ?? ""];
                Balance.TotalClassCost = classTotals[index];
                Balance.TotalInventoryCost = totalInventoryCost;
                // The band's share of its group's cost, rounded to two places. With a group cost
                // of 1000 and 250 of it in this band, the result is 25. A zero group total gives 0
                // instead of dividing.
                Balance.PercentageofGroup = groupTotals[invGroup ?? ""] == 0 ? 0 : Math.Round((itemTotalCost / groupTotals[invGroup ?? ""]) * 100, 2);
                // The band's share of all stock cost across every group, not this row's share.
                // With 300 of 1200 in the band, every row of that band shows 25.
                Balance.PercentageOfClass = totalInventoryCost == 0 ? 0 : Math.Round(((classTotals[index]) / (totalInventoryCost)) * 100, 2);
                Balance.Marketing = false;
                StockBalance.Add(Balance);
            }
            return StockBalance;
        }

        /// <summary>
        /// Lists each item per band. Rows that match on every key field, including OnHand, are
        /// merged and their cost and selling totals added up. ItemCost, type, brand and the group
        /// and percentage figures are not carried over and stay at their defaults.
        /// </summary>
        public static List<RedundantReportItem> GetReportDetail(List<RedundantItem> redundantItems)
        {
            return redundantItems
                .GroupBy(x => new
                {
                    x.Index,
                    x.StockClass,
                    x.StockClassDescr,
                    x.InvGroup,
                    x.Itemcode,
                    x.Description,
                    x.Alias,
                    x.IsAlias,
                    x.LastSellingDate,
                    x.LastOrderDate,
                    x.OnHand
                })
                .Select(g => new RedundantReportItem
                {
                    Index = g.Key.Index,
                    StockClass = g.Key.StockClass,
                    StockClassDescr = g.Key.StockClassDescr,
                    InvGroup = g.Key.InvGroup,
                    Itemcode = g.Key.Itemcode,
                    Description = g.Key.Description,
                    Alias = g.Key.Alias,
                    IsAlias = g.Key.IsAlias,
                    LastSellingDate = g.Key.LastSellingDate,
                    LastOrderDate = g.Key.LastOrderDate,
                    OnHand = g.Key.OnHand,
                    TotalCost = g.Sum(x => x.TotalCost),
                    TotalSelling = g.Sum(x => x.TotalSelling),
                    Marketing = false
                })
                .ToList();
        }
    }
}
