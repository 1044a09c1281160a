// Stand-in for the point-of-sale library MelvinixCore: the stock look-ups and payment methods that the loyalty module uses.
using System.Linq;
using MelvinixDataLib;

namespace MelvinixCore
{
    public static class Inventories
    {
        public static double GetItemInventoryAllOnHand(string partNumber)
        {
            using (var db = new MelvinixDataContext())
                return db.Inventories.Where(x => x.PartNumber == partNumber).Select(x => x.OnHandQty).FirstOrDefault() ?? 0;
        }

        public static string GetAliasInventoryBarcode(string alias)
        {
            using (var db = new MelvinixDataContext())
                return db.InventoryAlias.Where(x => x.Alias == alias).Select(x => x.Barcode).FirstOrDefault() ?? "";
        }

        public static double GetAliasInventoryOnHand(string alias)
        {
            using (var db = new MelvinixDataContext())
                return db.InventoryAlias.Where(x => x.Alias == alias).Select(x => (double?)x.OnHandQty).FirstOrDefault() ?? 0;
        }

        /// <summary>Stock of the alias held on consignment.</summary>
        public static double GetAliasInventoryConsOnHand(string alias)
        {
            using (var db = new MelvinixDataContext())
                return db.InventoryAlias.Where(x => x.Alias == alias).Select(x => (double?)x.ConsOnHandQty).FirstOrDefault() ?? 0;
        }
    }

    public class clsPaymentProcessing
    {
        public enum PaymentMethodPayment { CASH, CHEQUE, CREDITCARD, GIFTCARD, BANKTRANSFER, LOYALTY }
    }
}
