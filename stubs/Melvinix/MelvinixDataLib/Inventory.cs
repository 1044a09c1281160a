// Stand-in for the point-of-sale library MelvinixDataLib: the stock and stock-code helpers that the loyalty module calls.
using System;
using System.Linq;

namespace MelvinixDataLib
{
    public static class InventoryDL
    {
        /// <summary>The item's stock type (for example "GIFT CARD"), or "" for an unknown item.</summary>
        public static string GetInventoryItemType(string partNumber)
        {
            using (var db = new MelvinixDataContext())
                return db.Inventories.Where(x => x.PartNumber == partNumber).Select(x => x.InventoryType).FirstOrDefault() ?? "";
        }

        public static void UpdateInventoryLastSellingDate(string partNumber, DateTime date)
        {
            using (var db = new MelvinixDataContext())
                db.ExecuteCommand("UPDATE Inventory SET LastSellingDate = {0} WHERE PartNumber = {1}", date, partNumber);
        }
    }

    public static class InventoryDLLINQ
    {
        /// <summary>Adds a stock group under its parent group. A context passed in is used instead of a new one.</summary>
        public static void InsertGroupsInCodes(string code, string parentCode, MelvinixDataContext db = null)
        {
            InsertCode("InventoryGroup", code, parentCode, db);
        }

        public static void InsertTypesInCodes(string code)
        {
            InsertCode("InventoryType", code, "", null);
        }

        public static void InsertBrandInCodes(string code)
        {
            InsertCode("InventoryCategory", code, "", null);
        }

        private static void InsertCode(string codeType, string code, string parentCode, MelvinixDataContext db)
        {
            var context = db ?? new MelvinixDataContext();
            context.Codes.InsertOnSubmit(new Code { CodeType = codeType, Code1 = code, ParentCode = parentCode });
            context.SubmitChanges();
            if (db == null) context.Dispose();
        }

        /// <summary>Adds a stock item; false (and nothing added) when its part number or barcode is already taken.</summary>
        public static bool InsertInventoryLine(Inventory item)
        {
            using (var db = new MelvinixDataContext())
            {
                if (db.Inventories.Any(x => x.PartNumber == item.PartNumber || x.Barcode == item.Barcode))
                    return false;
                db.Inventories.InsertOnSubmit(item);
                db.SubmitChanges();
                return true;
            }
        }

        public static string GetItemBarcode(string partNumber)
        {
            using (var db = new MelvinixDataContext())
                return db.Inventories.Where(x => x.PartNumber == partNumber).Select(x => x.Barcode).FirstOrDefault() ?? "";
        }

        public static string GetItemCodeType(string partNumber)
        {
            return InventoryDL.GetInventoryItemType(partNumber);
        }

        public static double GetSellingPriceInventory(string partNumber)
        {
            using (var db = new MelvinixDataContext())
                return db.Inventories.Where(x => x.PartNumber == partNumber).Select(x => x.UnitPrice).FirstOrDefault() ?? 0;
        }

        /// <summary>An alias's cost [0] and selling price [1]; zeros for an unknown alias.</summary>
        public static double[] GetAliasCostAndSelling(string alias)
        {
            using (var db = new MelvinixDataContext())
            {
                var a = db.InventoryAlias.FirstOrDefault(x => x.Alias == alias);
                return a == null ? new double[2] : new[] { a.AltCost, a.AltSelling };
            }
        }

        /// <summary>
        /// The stock movements of an item (or of one of its aliases) after the given date:
        /// [0] received on goods-received vouchers and [2] sold on closed, not cancelled invoices.
        /// [1] customer returns, [3] supplier returns and [4] adjustments in are movements that
        /// this stand-in keeps no dated record of (0). The last three arguments (a warehouse
        /// filter in the point-of-sale) are passed as false, "" and false by the module; the
        /// stand-in holds one warehouse and ignores them.
        /// </summary>
        public static double[] GetTransactionQuantities(DateTime after, string partNumber, bool isAlias, string alias, bool byWarehouse, string warehouse, bool consignment)
        {
            using (var db = new MelvinixDataContext())
            {
                var received = db.GRVLines.Join(db.GRVHeaders, l => l.GRVNumber, h => h.GRVNumber, (l, h) => new { l, h })
                    .Where(x => x.h.DeliveryDate > after && (isAlias ? x.l.IsAlias && x.l.AliasItemcode == alias : x.l.PartNumber == partNumber && !x.l.IsAlias))
                    .Sum(x => (double?)x.l.Qty) ?? 0;
                var sold = db.InvoiceLines.Join(db.InvoiceHeaders, l => l.InvoiceNumber, h => h.InvoiceNumber, (l, h) => new { l, h })
                    .Where(x => x.h.TransactionClosed == true && !x.h.Cancelled && x.h.ClosedDate > after
                        && (isAlias ? x.l.IsAlias && x.l.AliasItemcode == alias : x.l.PartNumber == partNumber && !x.l.IsAlias))
                    .Sum(x => (double?)x.l.Quantity) ?? 0;
                return new[] { received, 0d, sold, 0d, 0d };
            }
        }
    }
}
