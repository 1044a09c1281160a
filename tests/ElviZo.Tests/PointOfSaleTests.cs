/*
 * Drives the module the way the point-of-sale does and checks both databases afterwards:
 * MyBonusDataContext for the ledger and MelvinixDataContext for invoices, payments, journals,
 * promotions and stock. A redemption goes to the provider, lands in the ledger and is invoiced. A
 * stored redemption is turned into a debtor invoice only once. Promotion lookups filter by status
 * and date, and stock is banded by the age of its last activity.
 */
using System;
using System.Linq;
using MelvinixDataLib;
using VeldeVex;
using Xunit;

namespace ElviZo.Tests
{
    /// <summary>The module's calls from the point-of-sale: redemptions and their invoices, promotions, aged stock.</summary>
    public class PointOfSaleTests
    {
        [Fact]
        public void Redemption_from_a_payment_is_sent_recorded_and_invoiced()
        {
            const string card = "100000001"; // seeded with 300 MYBO points in stubs/LoyaltyServices/members.txt
            // The receipt number varies with the clock so that a rerun against the same database
            // does not meet an earlier row with this InvoiceNumber, which Single below would
            // reject.
            string receipt = "RC9" + DateTime.Now.Ticks % 1000000 + "0";
            Func<int> mybo = () => clsClientRegistration.BalanceEnquiryNew(card, out _).Single(p => p.communityId == "MYBO").availUnits;
            int before = mybo();

            // The 6.00 becomes 600 cents in the ledger row and its detail, and costs 100 MYBO
            // points at the provider.
            var response = clsLoadTransaction.CreateRedeemTransactionFromPayment(receipt, "C001", card, card, 6.00, clsLoadTransaction.Community.MYBO);

            Assert.Equal("OK", response[0]);
            Assert.Equal(before - 100, mybo());
            using (var db = new MyBonusDataContext())
            {
                var row = db.MBTransactions.Single(x => x.InvoiceNumber == receipt);
                // The row's Response1 is the second element of the provider's response.
                Assert.Equal(("Redemption", 600.0, "MYBO", response[1]), (row.TransactionType, row.Amount, row.CommunityID, row.Response1));
                var detail = db.MBTransactionDetails.Single(x => x.InvoiceNumber == receipt);
                Assert.Equal(("REDEEM", 600), (detail.ProductCode, detail.Amount));
                Assert.True(row.Invoiced);
                // The redemption invoice is in the point-of-sale database and is reached through
                // the RedemptionInvoiceNumber that the module wrote back onto the ledger row.
                using (var pos = new MelvinixDataContext())
                    Assert.Equal("MBRED", pos.InvoiceLines.Single(x => x.InvoiceNumber == row.RedemptionInvoiceNumber).PartNumber);
            }
        }

        [Fact]
        public void Redemption_invoice_raises_invoice_payment_and_journal_and_marks_the_redemption_invoiced()
        {
            // Clearing first leaves the inserted row as the only ledger row with this invoice
            // number.
            Ledger.Clear();
            var redemption = Ledger.Row("Redemption", 12345, DateTime.Now);
            redemption.InvoiceNumber = "RC9700010";
            redemption.Response1 = "AUTH-700010";
            redemption.CommunityID = "MYBO";
            using (var db = new MyBonusDataContext())
            {
                db.MBTransactions.InsertOnSubmit(redemption);
                db.SubmitChanges();
            }

            // The redemption is found by its invoice number together with its Response1, both of
            // which must match what was stored above.
            clsRedemptionSale.CreateRedemptionInvoice("RC9700010", "AUTH-700010");

            string invoice;
            using (var db = new MyBonusDataContext())
            {
                var stored = db.MBTransactions.Single(x => x.ID == redemption.ID);
                Assert.True(stored.Invoiced);
                invoice = stored.RedemptionInvoiceNumber;
            }
            using (var db = new MelvinixDataContext())
            {
                var header = db.InvoiceHeaders.Single(x => x.InvoiceNumber == invoice);
                Assert.Equal("REDEBT", header.CustomerNumber);
                // The 12345 cents on the ledger row come back as 123.45 on the header, line,
                // payment and journal, all raised against the REDEBT debtor.
                Assert.Equal(123.45m, header.Inclusive);
                var line = db.InvoiceLines.Single(x => x.InvoiceNumber == invoice);
                Assert.Equal("MBRED", line.PartNumber);
                Assert.Equal(123.45, line.Total);
                var payment = db.Payments.Single(x => x.InvoiceNumber == invoice);
                Assert.Equal(("REDEBT", 123.45, "Account"), (payment.CustomerNumber, payment.AmountPaid, payment.Payment_Type));
                // The payment's receipt number is drawn from PoolNumbers, and the module marks
                // that pool entry used.
                Assert.True(db.PoolNumbers.Single(x => x.DocumentNumber == payment.Receipt_Number).Used);
                var journal = db.CustomerJournals.Single(x => x.DocumentNumber == invoice);
                Assert.Equal(("REDEBT", "Invoice", 123.45), (journal.CustomerNumber, journal.JournalType, journal.Amount));
            }

            // The redemption is now invoiced, so a second call raises nothing.
            using (var db = new MelvinixDataContext())
            {
                int payments = db.Payments.Count();
                clsRedemptionSale.CreateRedemptionInvoice("RC9700010", "AUTH-700010");
                Assert.Equal(payments, db.Payments.Count());
            }
        }

        [Fact]
        public void Promotion_lookups_answer_from_active_in_date_promotions()
        {
            using (var db = new MelvinixDataContext())
            {
                // Only rows with the TPROM prefix are removed, so promotions written by other
                // tests stay.
                db.ExecuteCommand("DELETE FROM PromotionItems WHERE ItemCode LIKE 'TPROM%'");
                db.ExecuteCommand("DELETE FROM Promotions WHERE PromotionID LIKE 'TPROM%'");
                Action<string, string, string, decimal, DateTime> add = (id, item, status, rate, end) =>
                {
                    var p = new Promotion { PromotionID = id, Status = status, CalcMethod = "PERV", ConversionRate = rate, BonusFactor = 0.5m, BeginDate = DateTime.Today.AddDays(-10), EndDate = end };
                    p.PromotionItems.Add(new PromotionItem { ItemCode = item, AliasItemCode = "NA", Description = item });
                    db.Promotions.InsertOnSubmit(p);
                };
                // A is active and in date, B ended yesterday, and C has status PROC rather than
                // the active STAA.
                add("TPROM-A", "TPROM1", "STAA", 0.07m, DateTime.Today.AddDays(10));
                add("TPROM-B", "TPROM2", "STAA", 0.07m, DateTime.Today.AddDays(-1));
                add("TPROM-C", "TPROM3", "PROC", 0.12m, DateTime.Today.AddDays(10));
                db.SubmitChanges();
            }

            Assert.True(clsPromotions.CheckItemIsPromotion("TPROM1", "NA"));
            // The alias passed must match the promotion item's alias, NA here, for the item to
            // count.
            Assert.False(clsPromotions.CheckItemIsPromotion("TPROM1", "TPROM1-L"));
            Assert.False(clsPromotions.CheckItemIsPromotion("TPROM2", "NA"));
            Assert.False(clsPromotions.CheckItemIsPromotion("TPROM3", "NA"));
            Assert.Equal(10.0, clsPromotions.ActiveItemPromPerc("TPROM1", "NA"), 6);
            // ActiveItemPromPerc looks only at active promotions, so the PROC promotion TPROM3
            // gives 0, though GetValuesForPromItem below still values it.
            Assert.Equal(0.0, clsPromotions.ActiveItemPromPerc("TPROM3", "NA"));
            // PERV at 10 %: 100 earns 10.00, which at a bonus factor of 0.5 is 20 units; in-process promotions count here.
            Assert.Equal(new[] { 20.0, 10.0 }, clsPromotions.GetValuesForPromItem("TPROM1", 100, "NA"));
            Assert.Equal(new[] { 30.0, 15.0 }, clsPromotions.GetValuesForPromItem("TPROM3", 100, "NA"));
            Assert.Equal(new[] { 0.0, 0.0 }, clsPromotions.GetValuesForPromItem("TPROM2", 100, "NA"));
        }

        [Fact]
        public void Aged_stock_falls_into_the_band_of_its_last_activity()
        {
            DateTime today = DateTime.Today;
            using (var db = new MelvinixDataContext())
            {
                db.ExecuteCommand("DELETE FROM InventoryAlias WHERE Itemcode LIKE 'TAGE%'");
                db.ExecuteCommand("DELETE FROM Inventory WHERE PartNumber LIKE 'TAGE%'");
                // Each item's last sale is set that many months back, and its receipt twenty days
                // before that, so the sale is its latest activity.
                foreach (var (part, monthsAgo) in new[] { ("TAGE0", 1), ("TAGE1", 4), ("TAGE2", 8), ("TAGE3", 18), ("TAGE4", 30) })
                    db.Inventories.InsertOnSubmit(new Inventory
                    {
                        PartNumber = part, Description = part, Supplier = "TAGESUP", InventoryGroup = "TAGE", OnHandQty = 2, LastReceivedCost = 5, UnitPrice = 9,
                        LastSellingDate = today.AddMonths(-monthsAgo), LastReceivedDate = today.AddMonths(-monthsAgo).AddDays(-20),
                        SpecialPriceFromDate = today, SpecialPriceToDate = today,
                    });
                // Never sold: its receipt date ages it.
                db.Inventories.InsertOnSubmit(new Inventory
                {
                    PartNumber = "TAGE5", Description = "TAGE5", Supplier = "TAGESUP", OnHandQty = 1, LastReceivedCost = 5, UnitPrice = 9,
                    LastReceivedDate = today.AddMonths(-5), SpecialPriceFromDate = today, SpecialPriceToDate = today,
                });
                db.SubmitChanges();
            }

            // The supplier argument limits the result to the rows written above.
            var items = RedundantStockService.GetRedundantStockByAgingWindows(today, "", "", "", false, "TAGESUP");

            // Bands run from 0 upward: 1 month falls in band 0, 4 in band 1, 8 in band 2, 18 in
            // band 3 and 30 in band 4. TAGE5's receipt five months back puts it in band 1.
            Assert.Equal(new[] { ("TAGE0", 0), ("TAGE1", 1), ("TAGE2", 2), ("TAGE3", 3), ("TAGE4", 4), ("TAGE5", 1) },
                items.OrderBy(x => x.Itemcode).Select(x => (x.Itemcode, x.Index)));
            // Total cost is on-hand quantity times last received cost: 2 × 5 = 10.
            Assert.Equal(10, items.Single(x => x.Itemcode == "TAGE2").TotalCost);
        }
    }
}
