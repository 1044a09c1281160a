/*
 * Calls the module's public entry points directly and checks the results wherever they land.
 * Helpers write the point-of-sale rows a call needs (invoice headers and lines, stock, promotions)
 * and number each document uniquely for the run. They also read back a ledger header with its
 * detail lines. Each test compares the ledger, the point-of-sale tables, the provider's balances
 * or the printer spool folder against worked figures. Point changes are read as a difference from
 * a balance taken just before the call, because other tests move the same card's balance.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using MelvinixDataLib;
using VeldeVex;
using Xunit;
using static ElviZo.clsLoadTransaction;
using PT = ElviZo.PartnerTerminalService;

namespace ElviZo.Tests
{
    /// <summary>
    /// The point-of-sale's calls into the module that no screen makes: each writes the point-of-sale's
    /// rows first, calls the module and reads the ledger, the point-of-sale tables, the stand-in
    /// provider (card 100000001 holds MYBO points, 100000002 a cell number, stubs/LoyaltyServices/members.txt)
    /// or the printer spool.
    /// </summary>
    public class PublicCallsTests
    {
        /// <summary>
        /// The MYBO points card at the provider; Points reads its balance by default.
        /// </summary>
        const string Card = "100000001";
        // Documents are numbered per run: the number's digits are the receipt and sequence sent to the provider.
        static readonly string Run = (DateTime.Now.Ticks / 10000 % 10000000).ToString("D7");
        /// <summary>
        /// Shared by every test in the class, so each call to No in a run gives a new suffix.
        /// </summary>
        static int seq;
        /// <summary>
        /// Run is the clock in milliseconds modulo 10,000,000, padded to seven digits, so No("PCI")
        /// gives "PCI" + "1234567" + "01" and the next call ends in "02"; after 99 calls the suffix
        /// grows to three digits.
        /// </summary>
        static string No(string prefix) => prefix + Run + (++seq).ToString("D2");

        /// <summary>
        /// Single throws unless the provider reports exactly one entry for the community, so a card
        /// without that community fails the test here.
        /// </summary>
        static int Points(string card = Card, string community = "MYBO") =>
            clsClientRegistration.BalanceEnquiryNew(card, out _).Single(p => p.communityId == community).availUnits;

        /// <summary>
        /// Total and Discounted_Total are both quantity × price, e.g. 2 × 325.00 = 650.00, so the
        /// line carries no discount unless a test sets one.
        /// </summary>
        static InvoiceLine Line(string part, double quantity, double price) =>
            new InvoiceLine { PartNumber = part, Description = part, AliasItemcode = "NA", Quantity = quantity, UnitPrice = price, Total = quantity * price, Discounted_Total = quantity * price };

        /// <summary>
        /// The lines are stamped with the invoice number before saving, and the header's Inclusive
        /// is the sum of their totals; with no lines, as in the query test, Inclusive is 0.
        /// </summary>
        static void Invoice(string number, string reference, params InvoiceLine[] lines)
        {
            DateTime now = DateTime.Now;
            foreach (var line in lines)
                line.InvoiceNumber = number;
            using (var db = new MelvinixDataContext())
            {
                // The header is saved as closed, with every date set to the same moment.
                db.InvoiceHeaders.InsertOnSubmit(new InvoiceHeader
                {
                    InvoiceNumber = number, CustomerNumber = "C001", Reference = reference, Inclusive = (decimal)lines.Sum(x => x.Total), TransactionClosed = true,
                    InvoiceDate = now, ClosedDate = now, DeliveryDate = now, Comm1Date = now, Comm2Date = now, Comm3Date = now, Comm4Date = now, Comm5Date = now,
                });
                db.InvoiceLines.InsertAllOnSubmit(lines);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Any earlier row for the part is deleted first, so a rerun replaces it. The sale, receipt
        /// and special-price dates all lie monthsSinceSale months back from today, which decides
        /// the item's aging band.
        /// </summary>
        static void Stock(string part, string type, double onHand, double price, string supplier = "PCSUP", string group = "PC", int monthsSinceSale = 0)
        {
            using (var db = new MelvinixDataContext())
            {
                db.ExecuteCommand("DELETE FROM Inventory WHERE PartNumber = {0}", part);
                DateTime sold = DateTime.Today.AddMonths(-monthsSinceSale);
                db.Inventories.InsertOnSubmit(new Inventory
                {
                    PartNumber = part, Description = part, Barcode = "B" + part, InventoryType = type, InventoryGroup = group, Supplier = supplier, OnHandQty = onHand, UnitPrice = price,
                    LastReceivedCost = 10, LastSellingDate = sold, LastReceivedDate = sold, SpecialPriceFromDate = sold, SpecialPriceToDate = sold,
                });
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// The codes serve as both PromotionID and ProductCodes. The dates run from yesterday to
        /// ten days ahead, so the promotion is in date. Each item gets alias NA and supplier PCSUP,
        /// and the returned entity carries the Id assigned on submit.
        /// </summary>
        static Promotion Promotion(string codes, string status, string method, decimal rate, decimal factor, params string[] items)
        {
            var p = new Promotion
            {
                PromotionID = codes, ProductCodes = codes, Status = status, CalcMethod = method, ConversionRate = rate, BonusFactor = factor, PromotionDescription = codes,
                BeginDate = DateTime.Today.AddDays(-1), EndDate = DateTime.Today.AddDays(10), BillingPartnerID = "ELVIZO01",
            };
            foreach (string item in items)
                p.PromotionItems.Add(new PromotionItem { ItemCode = item, AliasItemCode = "NA", Description = item, Supplier = "PCSUP" });
            using (var db = new MelvinixDataContext())
            {
                db.Promotions.InsertOnSubmit(p);
                db.SubmitChanges();
            }
            return p;
        }

        /// <summary>
        /// Single requires exactly one ledger header for the number; detail lines come back in
        /// LineNumber order so that tests can compare them as a sequence.
        /// </summary>
        static (MBTransaction header, List<MBTransactionDetail> lines) Stored(string number)
        {
            using (var db = new MyBonusDataContext())
                return (db.MBTransactions.Single(x => x.InvoiceNumber == number), db.MBTransactionDetails.Where(x => x.InvoiceNumber == number).OrderBy(x => x.LineNumber).ToList());
        }

        [Fact]
        public void Invoice_accrual_earns_on_the_sale_less_gift_cards_and_logs_units_for_the_promotions_supplier()
        {
            // The gift card is stocked with type GIFT CARD, and the drench is the only item of the
            // new PERV promotion.
            string invoice = No("PCI"), drench = "PCD" + Run;
            Stock("PCGIFT", "GIFT CARD", 10, 100);
            Promotion("PCP" + Run, "STAA", "PERV", 0.07m, 0.5m, drench);
            Invoice(invoice, "NA", Line("PCFEED", 2, 325.00), Line(drench, 1, 189.90), Line("PCGIFT", 1, 100));
            int before = Points();

            var response = CreateAccrualTransactionFromInvoice(invoice, "C001", Card, Card, Community.MYBO);

            Assert.Equal("OK", response[0]);
            var (header, lines) = Stored(invoice);
            // 83990 cents is 650.00 for the feed plus 189.90 for the drench; the 100.00 gift card
            // is neither in the amount nor among the detail lines.
            Assert.Equal((83990.0, "Accrual", response[1]), (header.Amount, header.TransactionType, header.Response1));
            Assert.Equal(new[] { ("PCFEED", 65000, 2), (drench, 18990, 1) }, lines.Select(x => (x.ProductCode, x.Amount, x.Quantity)));
            // Points rise by half the rand value of each line, rounded down: 650.00 gives 325 and
            // 189.90 gives 94.
            Assert.Equal(before + 325 + 94, Points());
            using (var db = new MelvinixDataContext())
            {
                // The invoice leaves one PromotionSuppliers row, naming the promotion item and its
                // supplier.
                var units = db.PromotionSuppliers.Single(x => x.InvoiceNumber == invoice);
                // PERV: 189.90 × 0.07 / 0.5 = 26.6 units.
                Assert.Equal((drench, "PCSUP", 27, 189.90), (units.ItemCode, units.Supplier, units.MBUnits, units.Total));
            }
        }

        [Fact]
        public void Invoice_accrual_variants_send_promotion_lines_loyalty_bonus_and_the_rest_after_a_redemption()
        {
            // Only the redeemed invoice is written to the point-of-sale tables; the promo and
            // loyalty-discount variants are given their lines directly.
            string promo = No("PCI"), discount = No("PCI"), redeemed = No("PCI");
            var feed = Line("PCFEED", 2, 325.00);
            var bonus = Line("PCDRENCH", 1, 189.90);
            // The marked line is the one sent, as BONUS-PCDRENCH at its 18.99 loyalty amount (1899
            // cents) rather than its price; the feed passed with it sends no line.
            bonus.IsLoyaltyDiscount = true;
            bonus.LoyaltyDiscountAmount = 18.99;
            Invoice(redeemed, "NA", Line("PCFEED", 2, 325.00), Line("PCDRENCH", 1, 189.90));
            int before = Points();

            // The promo variant sends just the lines given: PCFEED at 650.00, or 65000 cents.
            Assert.Equal("OK", CreateAccrualTransactionFromInvoicePromo(promo, "C001", Card, Card, Community.MYBO, new List<InvoiceLine> { feed })[0]);
            Assert.Equal("OK", CreateAccrualTransactionFromInvoiceLoyaltyDiscount(discount, "C001", Card, Card, Community.MYBO, new List<InvoiceLine> { feed, bonus })[0]);
            // 839.90 less 700.00 paid with points leaves 139.90, less than the mash: one "ACCR" line.
            Assert.Equal("OK", CreateAccrualTransactionFromInvoiceAfterRedemption(redeemed, "C001", Card, Card, 700, Community.MYBO)[0]);

            Assert.Equal(("PCFEED", 65000), Stored(promo).lines.Select(x => (x.ProductCode, x.Amount)).Single());
            Assert.Equal(("BONUS-PCDRENCH", 1899), Stored(discount).lines.Select(x => (x.Description, x.Amount)).Single());
            Assert.Equal(("ACCR", 13990), Stored(redeemed).lines.Select(x => (x.ProductCode, x.Amount)).Single());
            // 650.00 gives 325, the 18.99 bonus gives 9 and the 139.90 left after the redemption
            // gives 69, each half the rand amount rounded down.
            Assert.Equal(before + 325 + 9 + 69, Points());
        }

        [Fact]
        public void Account_payment_earns_points_on_the_amount_paid()
        {
            string receipt = No("PCR");
            int before = Points();

            // 250.50 is stored as 25050 cents with one ACCPayment detail line and earns 125
            // points.
            Assert.Equal("OK", CreateAccrualTransactionFromAccountPayment(receipt, "C001", Card, 250.50, Community.MYBO)[0]);

            var (header, lines) = Stored(receipt);
            Assert.Equal((25050.0, "ACCPayment"), (header.Amount, lines.Single().ProductCode));
            Assert.Equal(before + 125, Points());
        }

        [Fact]
        public void Credit_note_refunds_only_items_sent_with_the_invoice_also_under_their_alias_with_their_loyalty_bonus()
        {
            string invoice = No("PCI"), note = No("PCC");
            var feed = Line("PCFEED", 2, 325.00);
            // The feed's loyalty discount of 18.99 comes back in the refund as a LOYALTY DISC line
            // of its own.
            feed.LoyaltyDiscountAmount = 18.99;
            var bolt = Line("PCBOLT", 1, 40.00);
            bolt.AliasItemcode = "PCBOLT-A";
            // Three items are sold, but the accrual details below list only two, so PCSALT was
            // never sent.
            Invoice(invoice, "NA", feed, Line("PCSALT", 1, 50), bolt);
            using (var db = new MyBonusDataContext())
            {
                // The accrual of the invoice sent the mash, and the bolt under its alias code.
                db.MBTransactionDetails.InsertOnSubmit(new MBTransactionDetail { InvoiceNumber = invoice, LineNumber = 1, Amount = 65000, ProductCode = "PCFEED", ProductClass = "WIL1", Quantity = 2, Description = "PCFEED" });
                // The bolt was sent under its alias PCBOLT-A, while the credit note names it by
                // part number PCBOLT.
                db.MBTransactionDetails.InsertOnSubmit(new MBTransactionDetail { InvoiceNumber = invoice, LineNumber = 2, Amount = 4000, ProductCode = "PCBOLT-A", ProductClass = "WIL1", Quantity = 1, Description = "PCBOLT" });
                db.SubmitChanges();
            }
            using (var db = new MelvinixDataContext())
            {
                db.CreditNoteHeaders.InsertOnSubmit(new CreditNoteHeader { CreditNoteNumber = note, InvoiceNumber = invoice });
                db.CreditNoteLines.InsertAllOnSubmit(new[]
                {
                    new CreditNoteLine { CreditNoteNumber = note, PartNumber = "PCFEED", Description = "PCFEED", Quantity = 1, Unit_Price = 325.00 },
                    new CreditNoteLine { CreditNoteNumber = note, PartNumber = "PCSALT", Description = "PCSALT", Quantity = 1, Unit_Price = 50 },
                    new CreditNoteLine { CreditNoteNumber = note, PartNumber = "PCBOLT", Description = "PCBOLT", Quantity = 1, Unit_Price = 40.00 },
                });
                db.SubmitChanges();
            }
            int before = Points();

            Assert.Equal("OK", CreateRefundTransactionFromCreditNote(note, "C001", Card, Card, Community.MYBO)[0]);

            var (header, lines) = Stored(note);
            // 38399 cents is one feed at 325.00, the 18.99 bonus and the 40.00 bolt. The 50.00
            // salt is left out, and the bolt comes back under PCBOLT.
            Assert.Equal((38399.0, "Refund"), (header.Amount, header.TransactionType));
            Assert.Equal(new[] { ("PCFEED", 32500), ("LOYALTY DISC", 1899), ("PCBOLT", 4000) }, lines.Select(x => (x.ProductCode, x.Amount)));
            // Each refunded line takes back half its rand value, rounded down: 162 for 325.00, 9
            // for 18.99 and 20 for 40.00.
            Assert.Equal(before - 162 - 9 - 20, Points());
        }

        [Fact]
        public void Payment_refund_and_redemption_refund_take_back_points_and_give_back_redeemed_ones()
        {
            string receipt = No("PCR"), invoice = No("PCI");
            int before = Points();

            // A payment refund of 100 takes back 50 points; the redemption refund of 6 then
            // returns the 100 points that a 6.00 redemption costs.
            Assert.Equal("OK", CreateRefundTransactionFromPayment(receipt, "C001", Card, Card, 100, Community.MYBO)[0]);
            Assert.Equal(before - 50, Points());
            Assert.Equal("OK", CreateRedeemRefundTransactionFromPayment(invoice, "C001", Card, Card, 6, Community.MYBO)[0]);
            Assert.Equal(before - 50 + 100, Points());

            var (refund, lines) = Stored(receipt);
            Assert.Equal(("Refund", "REFUND", 10000), (refund.TransactionType, lines.Single().ProductCode, lines.Single().Amount));
            refund = Stored(invoice).header;
            // The redemption refund stores the negated number part of the invoice as its sequence:
            // for "PCI123456701" that is −123456701.
            Assert.Equal(("RefundRedemption", 600.0, -int.Parse(invoice.Substring(3))), (refund.TransactionType, refund.Amount, refund.SequenceNumber));
        }

        [Fact]
        public void Local_redemption_is_recorded_without_the_provider_and_invoiced_outside_WMAN()
        {
            string mybo = No("PCI"), wman = No("PCI");
            int before = Points();

            // The local variant leaves the provider balance unchanged and returns MD REDEEMED as
            // the second element.
            Assert.Equal(new[] { "OK", "MD REDEEMED" }, CreateRedeemTransactionLocalOnly(mybo, "C001", Card, Card, 12, Community.MYBO));
            CreateRedeemTransactionLocalOnly(wman, "C001", Card, Card, 12, Community.WMAN);

            Assert.Equal(before, Points());
            var redemption = Stored(mybo).header;
            // Under MYBO the local redemption is invoiced at once, at 12.00 on the point-of-sale
            // header; under WMAN it stays uninvoiced.
            Assert.Equal(("Redemption", 1200.0, true), (redemption.TransactionType, redemption.Amount, redemption.Invoiced));
            Assert.False(Stored(wman).header.Invoiced);
            using (var db = new MelvinixDataContext())
                Assert.Equal(12.00m, db.InvoiceHeaders.Single(x => x.InvoiceNumber == redemption.RedemptionInvoiceNumber).Inclusive);
        }

        [Fact]
        public void Partner_promotions_are_pulled_into_the_local_table_or_name_a_matching_local_one()
        {
            string codes = "PCPULL" + Run;
            // Alike but for its description: not the partner's promotion.
            var other = Promotion(codes + "B", "STAI", "GIVE", 50, 0.1m);
            using (var db = new MelvinixDataContext())
            {
                // With only its description changed, this row no longer agrees with the partner's
                // B promotion and keeps its own PromotionID.
                db.Promotions.Single(x => x.Id == other.Id).PromotionDescription = "Another promotion";
                db.SubmitChanges();
            }
            // Agrees with the partner's B promotion on product codes, status, dates and
            // description, though its rate and factor differ from the 0.12 and 0.5 pushed.
            var matching = Promotion(codes + "B", "STAI", "GIVE", 50, 0.1m);
            var client = new PT.PartnerTerminalServiceClient();
            // Sends a promotion to the provider and returns the id the provider assigns; STAA
            // promotions go as PERV and the rest as GIVE.
            Func<string, string, string> push = (products, status) => client.createUpdatePartnerPromotions(new PT.createUpdatePartnerPromotions1
            {
                PartnerPromotionCreateUpdateRequest = new PT.PartnerPromotionCreateUpdateRequest
                {
                    promotion = new PT.Promotion
                    {
                        billingPartnerId = "ELVIZO01", billingPartnerName = "Farm store", productCodes = products, status = status, calcMethod = status == "STAA" ? "PERV" : "GIVE",
                        beginDate = clsPromotions.GetDateStringFromDate(DateTime.Today.AddDays(-1)), endDate = clsPromotions.GetDateStringFromDate(DateTime.Today.AddDays(10)),
                        conversionRate = 0.12, conversionRateSpecified = true, bonusFactor = 0.5, bonusFactorSpecified = true, promotionDescription = products,
                    },
                },
            }).PartnerPromotionCreateUpdateResponse.promotion.promotionId;
            // A has no local counterpart; B matches the local row written above.
            string created = push(codes + "A", "STAA"), named = push(codes + "B", "STAI");
            client.Close();

            // Pulls the partner's promotions into the local Promotions table.
            clsPromotions.GetMBPromlist();

            using (var db = new MelvinixDataContext())
            {
                var pulled = db.Promotions.Single(x => x.PromotionID == created);
                Assert.Equal((codes + "A", "Farm store", 0.12m, DateTime.Today.AddDays(10)), (pulled.ProductCodes, pulled.BillingPartnerName, pulled.ConversionRate, pulled.EndDate));
                // The matching row takes the partner's id instead of a new row being added, so B's
                // product codes still appear on exactly two rows.
                Assert.Equal(named, db.Promotions.Single(x => x.Id == matching.Id).PromotionID);
                Assert.Equal(codes + "B", db.Promotions.Single(x => x.Id == other.Id).PromotionID);
                Assert.Equal(2, db.Promotions.Count(x => x.ProductCodes == codes + "B"));
            }
        }

        [Fact]
        public void Created_promotion_is_stored_pushed_activated_and_its_items_changed_and_removed()
        {
            string codes = "PCNEW" + Run;
            // The new promotion is stored locally as in process, which is how load finds it.
            clsPromotions.InsertPromotion(new Promotion
            {
                ProductCodes = codes, PromotionDescription = codes, Status = "PROC", CalcMethod = "PERV", ConversionRate = 0.07m, BonusFactor = 0.5m,
                BeginDate = DateTime.Today, EndDate = DateTime.Today.AddDays(30), BillingPartnerID = "ELVIZO01",
            });
            Func<Func<Promotion, bool>, Promotion> load = match =>
            {
                // Deferred loading is off, so the returned entity and its items can still be used
                // after the context is disposed.
                using (var db = new MelvinixDataContext { DeferredLoadingEnabled = false })
                    return db.Promotions.Where(x => x.ProductCodes.StartsWith(codes)).ToList().Single(match);
            };
            var stored = load(x => x.InProcess);
            stored.PromotionItems.Add(new PromotionItem { ItemCode = codes + "1", AliasItemCode = "NA", Supplier = "PCSUP" });
            stored.PromotionItems.Add(new PromotionItem { ItemCode = codes + "2", AliasItemCode = codes + "2L", Supplier = "PCSUP" });

            // Saves the two items added above onto the local row.
            clsPromotions.UpdatePromotion(stored);
            // The result's first element is the provider's status word and its third the promotion
            // id the provider assigned.
            string[] pushed = clsPromotions.UpdatePromotion(clsPromotions.BuildUpdateRequest(stored, clsPromotions.UpdateOption.NewPromotion));
            // Activation writes the provider's id onto the local row; the reload shows status STAA
            // with InProcess cleared.
            clsPromotions.UpdatePromotionActive(new Promotion { Id = stored.Id, PromotionID = pushed[2] });
            var active = load(x => x.Id == stored.Id);
            // The request is built from the reloaded row, which now carries the provider's id.
            string[] changed = clsPromotions.UpdatePromotion(clsPromotions.BuildUpdateRequest(active, clsPromotions.UpdateOption.ChangeStatus));

            Assert.Equal(new[] { "OK", "OK" }, new[] { pushed[0], changed[0] });
            var listed = clsPromotions.GetPromotionLists(new PT.PartnerPromotionListRequest { partnerId = "ELVIZO01", status = "STAI" }, out _).Promotions.Single(x => x.promotionId == pushed[2]);
            // The provider lists the promotion under STAI with item 1 by its code and item 2 by
            // its alias, joined by a comma.
            Assert.Equal((codes + "1," + codes + "2L", 0.07), (listed.productCodes, listed.conversionRate));
            Assert.Equal((pushed[2], "STAA", false), (active.PromotionID, active.Status, active.InProcess));
            using (var db = new MelvinixDataContext())
                clsPromotions.DeletePromotionItem(db.PromotionItems.Single(x => x.PromId == stored.Id && x.ItemCode == codes + "2").Id);
            using (var db = new MelvinixDataContext())
                Assert.Equal(codes + "1", db.PromotionItems.Single(x => x.PromId == stored.Id).ItemCode);
        }

        [Fact]
        public void Item_lookups_work_out_bonus_units_and_percentages_for_PERC_and_GIVE_promotions()
        {
            // A PERC promotion at rate 0.07 with factor 0.5 and a GIVE promotion at rate 50 with
            // factor 0.1, each on one item named after it.
            Promotion("PCPERC" + Run, "STAA", "PERC", 0.07m, 0.5m, "PCPERC" + Run);
            Promotion("PCGIVE" + Run, "STAA", "GIVE", 50, 0.1m, "PCGIVE" + Run);

            Assert.True(clsPromotions.IsPromotionItemActive("PCPERC" + Run, "NA"));
            Assert.Equal(10.0, clsPromotions.ActiveItemPromPerc("PCPERC" + Run, "NA"), 6);
            Assert.Equal(5.0, clsPromotions.ActiveItemPromPerc("PCGIVE" + Run, "NA"));
            // PERC: half of 99 is 49.5, plus 10 % rounds to 54 units, worth 54 × 0.5.
            Assert.Equal(new[] { 54.0, 27.0 }, clsPromotions.GetValuesForPromItem("PCPERC" + Run, 99, "NA"));
            // GIVE ignores the amount: 50 units, worth 50 × 0.1 = 5.0.
            Assert.Equal(new[] { 50.0, 5.0 }, clsPromotions.GetValuesForPromItem("PCGIVE" + Run, 99, "NA"));
        }

        [Fact]
        public void Printable_lists_show_items_with_barcode_price_and_bonus_and_the_price_list_only_items_in_stock()
        {
            string id = "PCPRINT" + Run;
            Stock(id + "1", "FEED", 5, 200);
            Stock(id + "2", "FEED", 0, 100);
            Promotion(id, "STAA", "PERV", 0.07m, 0.5m, id + "1", id + "2");

            // PromotionList and PriceList over all promotions, the Ten option, and one chosen
            // active local promotion.
            var list = clsPromotions.GetPromPrintReport(clsPromotions.PromPrintOption.All, clsPromotions.PrintOptions.PromotionList).Single(x => x.PromotionID == id);
            var prices = clsPromotions.GetPromPrintReport(clsPromotions.PromPrintOption.All, clsPromotions.PrintOptions.PriceList).Single(x => x.PromotionID == id);
            var tens = clsPromotions.GetPromPrintReport(clsPromotions.PromPrintOption.Ten, clsPromotions.PrintOptions.PromotionList).Single();
            var selected = clsPromotions.PrintSelectedProm(clsPromotions.GetLocalPromList(clsPromotions.ActiveOption.STAA).Single(x => x.PromotionID == id)).Single();

            Assert.Equal(("10% MOOLAH BACK", "Percentage of transaction value"), (list.LabelDescription, list.CalcMethod));
            // Items are printed with barcode, selling price, earnings at 10 % of price and on-hand
            // quantity: 200 earns 20 and 100 earns 10.
            Assert.Equal(new[] { ("B" + id + "1", 200.0, 20.0, 5.0), ("B" + id + "2", 100.0, 10.0, 0.0) }, list.PromotionItemsPrint.Select(x => (x.Barcode, x.Selling, x.MoohlasEarned, x.OnHand)));
            // The price list keeps only the item with stock on hand; item 2, with none, is
            // dropped.
            Assert.Equal(id + "1", prices.PromotionItemsPrint.Single().ItemCode);
            Assert.Equal(2, tens.PromotionItemsPrint.Count(x => x.ItemCode.StartsWith(id)));
            Assert.Equal(2, selected.PromotionItemsPrint.Count);
        }

        [Fact]
        public void Electronic_card_is_sent_by_SMS_to_the_members_cell_also_from_a_card_swipe()
        {
            // The provider holds a cell number for card 100000002, which the reply names.
            Assert.Equal(new[] { "OK", "Card 100000002 sent by SMS to 0832220002" }, clsElectronicCard.ResendElectronicCard("100000002"));
            // A swipe of 18 digits or more carries the member number in digits 10 to 18.
            Assert.Equal("OK", clsElectronicCard.ResendElectronicCard(";600123456100000002?")[0]);
            // A card the provider does not hold returns code 101 instead of OK.
            Assert.Equal("101", clsElectronicCard.ResendElectronicCard("100000099")[0]);
        }

        [Fact]
        public void Points_receipt_prints_to_the_users_receipt_printer_and_warns_when_it_is_offline()
        {
            // The receipt printer named in app settings is backed by a spool folder, and each
            // print adds a file to it.
            string printer = PrinterSpool.Folder(ConfigurationManager.AppSettings["ReceiptPrinter"]);
            var balance = BalanceEnquiry("100000002", out _);
            Directory.CreateDirectory(printer);
            var printed = Directory.GetFiles(printer);

            LoyaltyReceipts.PrintLoyaltyPointReceipt(balance, "100000002");

            // The new page is the one file not present before printing.
            string page = File.ReadAllText(Directory.GetFiles(printer).Except(printed).Single());
            Assert.Contains("CardNumber: 100000002", page);
            Assert.Contains(balance.AvailUnits + "", page);

            // Removing the folder takes the printer offline.
            Directory.Delete(printer, true);
            string warning = null;
            using (var timer = new Timer { Interval = 100 })
            {
                // Answers the warning as the user would.
                timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) { warning = f.Text; f.Close(); } };
                // The Windows Forms timer fires through the message loop, so it can close the
                // warning while PrintLoyaltyPointReceipt is still in progress.
                timer.Start();
                LoyaltyReceipts.PrintLoyaltyPointReceipt(balance, "100000002");
            }
            // This is checked before the folder is recreated, so it shows the offline print did
            // not recreate it; recreating it afterwards leaves the printer in place for later
            // prints.
            bool offline = !Directory.Exists(printer);
            Directory.CreateDirectory(printer);
            Assert.Equal(("Printer Offline", true), (warning, offline));
        }

        [Fact]
        public void Aged_stock_summary_totals_bands_per_group_and_the_detail_lists_each_item()
        {
            string supplier = "PCAGE" + Run;
            // Each item is stocked at a cost of 10, a price of 20, and its last sale the given
            // number of months back.
            Stock(supplier + "1", "FEED", 4, 20, supplier, "PCA", 1);
            Stock(supplier + "2", "FEED", 2, 20, supplier, "PCA", 8);
            Stock(supplier + "3", "FEED", 1, 20, supplier, "PCB", 30);
            Stock(supplier + "4", "FEED", 0, 20, supplier, "PCB", 30);

            // Tomorrow is the stock as it is now: items on hand only.
            var items = RedundantStockService.GetRedundantStockByAgingWindows(DateTime.Today.AddDays(1), "", "", "", false, supplier);
            var summary = RedundantStockService.GetReportSummary(items).OrderBy(x => x.Index).ToList();
            var detail = RedundantStockService.GetReportDetail(items).OrderBy(x => x.Index).ToList();

            // Costs are on-hand × 10: 40 and 20 in group PCA (66.67 % and 33.33 % of its 60) and
            // 10 in PCB (100 %). Against the class total of 70 they are 57.14 %, 28.57 % and 14.29
            // %. Item 4, with nothing on hand, is absent.
            Assert.Equal(new[] { ("PCA", 0, 40.0, 66.67, 57.14), ("PCA", 2, 20.0, 33.33, 28.57), ("PCB", 4, 10.0, 100.0, 14.29) },
                summary.Select(x => (x.InvGroup, x.Index, x.TotalCost, x.PercentageofGroup, x.PercentageOfClass)));
            // Total selling is on-hand × 20, e.g. 4 × 20 = 80.
            Assert.Equal(new[] { (supplier + "1", 4.0, 80.0), (supplier + "2", 2.0, 40.0), (supplier + "3", 1.0, 20.0) }, detail.Select(x => (x.Itemcode, x.OnHand, x.TotalSelling)));
        }

        [Fact]
        public void Queries_before_sending_answer_from_the_ledger_the_sales_tables_configuration_and_provider()
        {
            // Four numbers: an accrual in the ledger, a refund in the ledger, a lay-by invoice and
            // a cancelled lay-by invoice.
            string invoice = No("PCI"), receipt = No("PCR"), layby = No("PCI"), cancelled = No("PCI");
            using (var db = new MyBonusDataContext())
            {
                var accrual = Ledger.Row("Accrual", 1000, DateTime.Now);
                accrual.InvoiceNumber = invoice;
                var refund = Ledger.Row("Refund", 1000, DateTime.Now);
                refund.InvoiceNumber = receipt;
                db.MBTransactions.InsertAllOnSubmit(new[] { accrual, refund });
                db.SubmitChanges();
            }
            Invoice(layby, "NONE");
            Invoice(cancelled, "NA");
            using (var db = new MelvinixDataContext())
            {
                db.LayByAgreements.InsertOnSubmit(new LayByAgreement { InvoiceNumber = layby });
                db.LayByAgreements.InsertOnSubmit(new LayByAgreement { InvoiceNumber = cancelled, TransCancelled = true });
                db.ExecuteCommand("DELETE FROM Customer WHERE CustomerNumber IN ('PCWMAN', 'PCNONE')");
                db.Customers.InsertOnSubmit(new Customer { CustomerNumber = "PCWMAN", PINQuestion = "100000002" });
                db.Customers.InsertOnSubmit(new Customer { CustomerNumber = "PCNONE", PINQuestion = "100000099" });
                db.SubmitChanges();
            }

            // An accrual row satisfies CheckInvoiceForTransaction and
            // CheckReceiptForAccrualTransaction. A refund row satisfies
            // CheckCreditNoteForTransaction but not the accrual check, and the lay-by invoice has
            // no ledger row at all.
            Assert.Equal(new[] { true, true, false, true, false }, new[]
            {
                CheckInvoiceForTransaction(invoice), CheckCreditNoteForTransaction(receipt, 0), CheckCreditNoteForTransaction(layby, 0),
                CheckReceiptForAccrualTransaction(invoice), CheckReceiptForAccrualTransaction(receipt),
            });
            // A lay-by agreement marked TransCancelled makes both CheckInvoiceForPayment and
            // IsInvoiceLayByed false.
            Assert.Equal(new[] { true, false, true, false }, new[] { CheckInvoiceForPayment(layby), CheckInvoiceForPayment(cancelled), IsInvoiceLayByed(layby), IsInvoiceLayByed(cancelled) });
            Assert.Equal(new[] { true, true }, new[] { AutomateLoyaltyPoints(), AllowLoyaltySMS() });
            // The customer's PINQuestion holds a card number, and the check is true only for the
            // card the provider holds.
            Assert.Equal(new[] { true, false }, new[] { clsClientRegistration.IsClientRegisteredOnTalbetec("PCWMAN"), clsClientRegistration.IsClientRegisteredOnTalbetec("PCNONE") });
        }
    }
}
