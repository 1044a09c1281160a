/*
 * The point-of-sale's part of the module's public calls that no screen reaches: each command writes
 * what the point-of-sale would have written into its tables (the invoice and its lines, the credit
 * note, the payment, the promotion, the stock items), calls the module's method and prints what
 * came back. Some dialogs have modes that only the point-of-sale opens: those commands write what the
 * dialog reads and open it as the point-of-sale does. examples/run builds it and runs it with the
 * loyalty services stand-in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using ElviZo;
using MelvinixDataLib;
using VeldeVex;
using static ElviZo.clsLoadTransaction;
using static ElviZo.clsPromotions;

namespace ElviZo.Example
{
    static class Program
    {
        /// <summary>
        /// Printed by the default case, which then makes Main return 1. Every command word here
        /// must match a case label in Main, and the argument order shown is the order Main reads
        /// them: the second word is the document (or card, supplier, item or customer, as listed),
        /// the third the card and the fourth the amount.
        /// </summary>
        const string Usage = @"commands (DOC is an invoice, credit note or receipt number such as INV7001; amounts in rand):
  accrue INVOICE CARD                      accrue-promo INVOICE CARD        accrue-discount INVOICE CARD
  accrue-after-redemption INVOICE CARD PAID_WITH_POINTS                     accrue-payment RECEIPT CARD AMOUNT
  refund-creditnote CREDITNOTE CARD INVOICE   refund-payment RECEIPT CARD AMOUNT   refund-redemption INVOICE CARD AMOUNT
  redeem-local INVOICE CARD AMOUNT         ecard CARD       receipt CARD     aged-stock SUPPLIER
  promotion-add ITEM    promotion-change ITEM    promotion-remove-item ITEM    promotion-item ITEM    promotions    promotion-print
  layby INVOICE CARD    check DOC CARD
dialogs, as the point-of-sale opens them (each returns when it closes):
  profile-customer CUSTOMER CARD     profile     late-redemption RECEIPT CARD AMOUNT     deduct-customer INVOICE CARD";
        /// <summary>
        /// Passed as the community to every Create…Transaction call below, so all commands post to
        /// the same scheme.
        /// </summary>
        const Community Scheme = Community.MYBO;
        /// <summary>
        /// Amounts are parsed with the invariant culture, so "189.90" reads as 189.90 even on a
        /// machine whose regional settings use a comma as the decimal separator.
        /// </summary>
        static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        /// <summary>
        /// The dialogs opened through Open are Windows Forms dialogs, which need the main thread in
        /// a single-threaded apartment.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            // A missing argument becomes an empty string rather than an index error, so a command
            // typed without its card still runs, and the customer becomes just "C".
            string Arg(int i) => i < args.Length ? args[i] : "";
            // With a missing or malformed amount, double.Parse throws a FormatException and the
            // program stops. Each Amount(3) call parses the argument again.
            double Amount(int i) => double.Parse(Arg(i), Inv);
            // The customer number is derived from the card, so card 4001 gives customer "C4001".
            // The invoice header, the receipts and the module calls all use this same number.
            string doc = Arg(1), card = Arg(2), customer = "C" + card;
            switch (Arg(0))
            {
                case "accrue":
                    // The invoice must be in the tables before the accrual call looks it up by
                    // number. Rerunning with the same number replaces it.
                    Invoice(doc, customer, false);
                    Show(CreateAccrualTransactionFromInvoice(doc, customer, card, card, Scheme));
                    // Lists only the supplier rows the module wrote for this invoice, so nothing
                    // is printed when the drench was not on a current STAA promotion.
                    ShowPromotionUnits(doc);
                    break;
                case "accrue-promo":
                    // Invoice marks only the drench line as a promotion line. This list therefore
                    // holds that one line when a current STAA promotion covers DRENCH, and is
                    // empty otherwise.
                    var promoted = Invoice(doc, customer, false).Where(l => l.IsPromotion).ToList();
                    Show(CreateAccrualTransactionFromInvoicePromo(doc, customer, card, card, Scheme, promoted));
                    ShowPromotionUnits(doc);
                    break;
                case "accrue-discount":
                    // Asking Invoice for a loyalty discount sets it on the drench line alone
                    // (18.99), so this list always holds exactly one line.
                    var discounted = Invoice(doc, customer, true).Where(l => l.IsLoyaltyDiscount).ToList();
                    Show(CreateAccrualTransactionFromInvoiceLoyaltyDiscount(doc, customer, card, card, Scheme, discounted));
                    break;
                case "accrue-after-redemption":
                    Invoice(doc, customer, false);
                    // The receipt number is the invoice number, and the whole amount is paid with
                    // points: for an amount of 100, the receipt shows 100 paid, 0 in cash and 100
                    // in loyalty.
                    Payment(doc, customer, Amount(3), Amount(3));
                    Show(CreateAccrualTransactionFromInvoiceAfterRedemption(doc, customer, card, card, Amount(3), Scheme));
                    break;
                case "accrue-payment":
                    // An account payment with no points part, so its cash part equals the amount.
                    Payment(doc, customer, Amount(3), 0);
                    Show(CreateAccrualTransactionFromAccountPayment(doc, customer, card, Amount(3), Scheme));
                    break;
                case "refund-creditnote":
                    // The credit note returns the first line of invoice Arg(3). That invoice must
                    // already exist, for example from an earlier accrue; otherwise CreditNote's
                    // First() throws.
                    CreditNote(doc, Arg(3));
                    Show(CreateRefundTransactionFromCreditNote(doc, customer, card, card, Scheme));
                    break;
                case "refund-payment":
                    // The receipt is written with a negative amount, while the module gets the
                    // positive figure: refund-payment R1 C 50 stores a receipt of -50 and passes
                    // 50.
                    Payment(doc, customer, -Amount(3), 0);
                    Show(CreateRefundTransactionFromPayment(doc, customer, card, card, Amount(3), Scheme));
                    break;
                case "refund-redemption":
                    // Both the amount and its points part are negative, so the receipt records
                    // points coming back to the customer.
                    Payment(doc, customer, -Amount(3), -Amount(3));
                    Show(CreateRedeemRefundTransactionFromPayment(doc, customer, card, card, Amount(3), Scheme));
                    break;
                case "redeem-local":
                    // The receipt is paid entirely with points before the local redemption is
                    // created from it.
                    Payment(doc, customer, Amount(3), Amount(3));
                    Show(CreateRedeemTransactionLocalOnly(doc, customer, card, card, Amount(3), Scheme));
                    // Reads back the redemption invoice number that the module stored on its
                    // transaction row. FirstOrDefault prints an empty value when no row matches.
                    using (var db = new MyBonusDataContext())
                        Console.WriteLine("redemption invoice: " + db.MBTransactions.Where(x => x.InvoiceNumber == doc).Select(x => x.RedemptionInvoiceNumber).FirstOrDefault());
                    break;
                case "ecard":
                    // For this command the second word is the card number, not a document.
                    Show(clsElectronicCard.ResendElectronicCard(doc));
                    break;
                case "receipt":
                    // Here too the second word is the card. The raw response array is returned but
                    // not printed.
                    var balance = BalanceEnquiry(doc, out string[] response);
                    Console.WriteLine("balance: " + balance.AvailUnits + " points, R " + balance.AvailRands);
                    // Prints to the user's receipt printer, a folder under appSettings PrinterSpool; without it the module warns.
                    LoyaltyReceipts.PrintLoyaltyPointReceipt(balance, doc);
                    break;
                case "aged-stock":
                    // For aged-stock the second word is the supplier. AgedStock gives that
                    // supplier three items, last sold 1, 8 and 30 months ago, so they fall into
                    // different aging windows.
                    AgedStock(doc);
                    var items = RedundantStockService.GetRedundantStockByAgingWindows(DateTime.Today.AddDays(1), "", "", "", false, doc);
                    // The summary rows and the detail rows are each printed in the order of their
                    // Index.
                    foreach (var r in RedundantStockService.GetReportSummary(items).OrderBy(x => x.Index))
                        Console.WriteLine($"{r.StockClassDescr,-14} {r.InvGroup,-8} cost {r.TotalCost,9:0.00}  selling {r.TotalSelling,9:0.00}  {r.PercentageofGroup}% of group");
                    foreach (var r in RedundantStockService.GetReportDetail(items).OrderBy(x => x.Index))
                        Console.WriteLine($"  {r.StockClassDescr,-14} {r.Itemcode,-10} {r.Description,-22} on hand {r.OnHand}  last sold {r.LastSellingDate:yyyy-MM-dd}  cost {r.TotalCost:0.00}");
                    break;
                case "promotion-add":
                    // The promoted item must exist in stock before a promotion names it.
                    Stock();
                    // A new promotion starts in status PROC and runs for 30 days from today. It
                    // covers the single item given on the command line.
                    var promotion = new Promotion
                    {
                        BeginDate = DateTime.Today, EndDate = DateTime.Today.AddDays(30), BillingPartnerID = GetPartnerID(), BillingPartnerName = "ElviZo farm store",
                        CalcMethod = "PERV", CalcMethodDescription = CalcMethodenmum.PERV.GetDescription(), ConversionRate = 0.07m, BonusFactor = 0.5m,
                        PromotionDescription = "10% back on " + doc, ProductCodes = doc, Status = "PROC", StatusDescription = "In process", EnrolSource = "POS", TierID = "ALL",
                    };
                    InsertPromotion(promotion);
                    using (var db = new MelvinixDataContext())
                    {
                        // Picks the in-process promotion with the highest Id, which is the one
                        // just inserted as long as Ids grow with each insert.
                        var saved = db.Promotions.Where(x => x.InProcess).OrderByDescending(x => x.Id).First();
                        // The item is added and saved locally first. The request built from the
                        // same object is then sent, so it carries the item.
                        saved.PromotionItems.Add(new PromotionItem { ItemCode = doc, AliasItemCode = "NA", Description = doc, Supplier = "VETSUP" });
                        UpdatePromotion(saved);
                        // This overload sends the request and returns the response array; the
                        // overload taking a Promotion only writes locally.
                        string[] pushed = UpdatePromotion(BuildUpdateRequest(saved, UpdateOption.NewPromotion));
                        Show(pushed);
                        // Only on "OK" is the third element taken as the promotion's ID and the
                        // promotion marked active. Any other answer leaves it in process.
                        if (pushed[0] == "OK")
                            UpdatePromotionActive(new Promotion { Id = saved.Id, PromotionID = pushed[2] });
                    }
                    ShowPromotions();
                    break;
                case "promotion-change":
                    using (var db = new MelvinixDataContext())
                    {
                        // The newest STAA promotion holding the item. First() throws when there is
                        // none, so run promotion-add first.
                        var p = db.Promotions.Where(x => x.Status == "STAA" && x.PromotionItems.Any(i => i.ItemCode == doc)).OrderByDescending(x => x.Id).First();
                        var request = BuildUpdateRequest(p, UpdateOption.ChangeStatus);
                        string[] pushed = UpdatePromotion(request);
                        Show(pushed);
                        if (pushed[0] == "OK")
                        {
                            // The local status is copied from the request, so the row ends up
                            // matching what was sent.
                            p.Status = request.promotion.status;
                            p.StatusDescription = "Inactive";
                            UpdatePromotion(p);
                        }
                    }
                    ShowPromotions();
                    break;
                case "promotion-remove-item":
                    using (var db = new MelvinixDataContext())
                        foreach (int id in db.PromotionItems.Where(x => x.ItemCode == doc).Select(x => x.Id).ToList())
                            DeletePromotionItem(id);
                    ShowPromotions();
                    break;
                case "promotion-item":
                    // The item's current selling price is passed in. The first value comes back as
                    // bonus units and the second as bonus rands.
                    double[] values = GetValuesForPromItem(doc, InventoryDLLINQ.GetSellingPriceInventory(doc), "NA");
                    Console.WriteLine($"on promotion {CheckItemIsPromotion(doc, "NA")}, active {IsPromotionItemActive(doc, "NA")}, {ActiveItemPromPerc(doc, "NA"):0.##}% back, bonus units {values[0]}, bonus R {values[1]}");
                    break;
                case "promotions":
                    // Fetches the promotion list first, then prints what is stored locally.
                    GetMBPromlist();
                    ShowPromotions();
                    break;
                case "promotion-print":
                    // Prints the promotion list and the price list for all promotions, then the 10
                    // % list, then the report for the first active promotion; that last part
                    // prints nothing when no promotion is STAA.
                    foreach (var option in new[] { PrintOptions.PromotionList, PrintOptions.PriceList })
                        Print(option.ToString(), GetPromPrintReport(PromPrintOption.All, option));
                    Print("10 % list", GetPromPrintReport(PromPrintOption.Ten, PrintOptions.PromotionList));
                    foreach (var p in GetLocalPromList(ActiveOption.STAA).Take(1))
                        Print("selected " + p.PromotionID, PrintSelectedProm(p));
                    break;
                case "layby":
                    // Written with reference "NONE" instead of the default "NA". Invoice deletes
                    // any lay-by rows for this number, so the agreement has to be inserted after
                    // it.
                    Invoice(doc, customer, false, "NONE");
                    using (var db = new MelvinixDataContext())
                    {
                        db.LayByAgreements.InsertOnSubmit(new LayByAgreement { InvoiceNumber = doc });
                        db.SubmitChanges();
                    }
                    Console.WriteLine($"lay-by {IsInvoiceLayByed(doc)}, unpaid {CheckInvoiceForPayment(doc)}");
                    break;
                case "check":
                    // The checks below run against a customer row that carries this card.
                    Customer(customer, card);
                    Console.WriteLine($"invoice sent {CheckInvoiceForTransaction(doc)}, credit note sent {CheckCreditNoteForTransaction(doc, 0)}, receipt accrued {CheckReceiptForAccrualTransaction(doc)}");
                    Console.WriteLine($"unpaid {CheckInvoiceForPayment(doc)}, lay-by {IsInvoiceLayByed(doc)}, automate points {AutomateLoyaltyPoints()}, SMS allowed {AllowLoyaltySMS()}");
                    Console.WriteLine($"customer {customer} registered on the provider's own scheme: {clsClientRegistration.IsClientRegisteredOnTalbetec(customer)}");
                    break;
                case "profile-customer":
                    // For profile-customer the second word is the customer number itself, not an
                    // invoice.
                    Customer(doc, card);
                    Open(new frmMemberProfile { RegFrom = clsClientRegistration.RegistrationFrom.Customer, CustomerNumber = doc });
                    break;
                case "profile":
                    // Opened with no customer number, in the mode that starts from the loyalty
                    // scheme.
                    Open(new frmMemberProfile { RegFrom = clsClientRegistration.RegistrationFrom.MyBonus });
                    break;
                case "late-redemption":
                    // A cash payment at the till, redeemed later: the user types its receipt and scans the card.
                    Payment(doc, customer, Amount(3), 0);
                    Open(new frmLateRedemption());
                    break;
                case "deduct-customer":
                    // The customer's loyalty transactions, amounts in cents; the invoice's one is deducted from.
                    var transactions = GetCustomerTransactions(customer);
                    foreach (var x in transactions)
                        Console.WriteLine($"{x.TransactionType,-10} {x.InvoiceNumber,-10} {x.Amount} cents  {x.Response0}");
                    // Passes the latest transaction for this invoice. Last throws when the
                    // customer has none for it.
                    Open(new frmRefundPoints { IsFromCustomer = true, transaction = transactions.Last(x => x.InvoiceNumber == doc) });
                    break;
                default:
                    Console.WriteLine(Usage);
                    // Unknown commands return 1; every command that completes returns 0.
                    return 1;
            }
            return 0;
        }

        /// <summary>
        /// A null first element means the module sent nothing. Otherwise all the elements are
        /// printed, joined by " | ".
        /// </summary>
        static void Show(string[] response)
        {
            Console.WriteLine(response[0] == null ? "nothing sent" : string.Join(" | ", response));
        }

        /// <summary>
        /// Reads the PromotionSupplier rows the module wrote for this invoice; each prints its
        /// item, quantity and units.
        /// </summary>
        static void ShowPromotionUnits(string invoice)
        {
            using (var db = new MelvinixDataContext())
                foreach (var s in db.PromotionSuppliers.Where(x => x.InvoiceNumber == invoice))
                    Console.WriteLine($"promotion units for supplier {s.Supplier}: {s.ItemCode} x {s.Quantity} = {s.MBUnits} units");
        }

        static void ShowPromotions()
        {
            // Prints promotions in status STAA, then STAI, then PROC; promotions in any other
            // status are not listed.
            foreach (var p in GetLocalPromList(ActiveOption.STAA).Concat(GetLocalPromList(ActiveOption.STAI)).Concat(GetLocalPromList(ActiveOption.PROC)))
                Console.WriteLine($"{p.Id,4} {p.PromotionID,-10} {p.Status} {p.BeginDate:yyyy-MM-dd}..{p.EndDate:yyyy-MM-dd} {p.CalcMethod} {p.ConversionRate} items {string.Join(",", p.PromotionItems.Select(i => i.ItemCode))}: {p.PromotionDescription}");
        }

        /// <summary>
        /// Prints each promotion's heading, then one line per item with its barcode, price,
        /// earnings and quantity on hand.
        /// </summary>
        static void Print(string title, List<PromotionPrint> report)
        {
            Console.WriteLine(title + ":");
            foreach (var p in report)
            {
                Console.WriteLine($"  {p.PromotionID} {p.LabelDescription} {p.PromotionDescription} {p.BeginDate:yyyy-MM-dd}..{p.EndDate:yyyy-MM-dd}");
                foreach (var i in p.PromotionItemsPrint)
                    Console.WriteLine($"    {i.ItemCode,-10} {i.Barcode,-14} R {i.Selling,8:0.00}  earns R {i.MoohlasEarned:0.00}  on hand {i.OnHand}");
            }
        }

        /// <summary>Opens a dialog as the point-of-sale does: modal, on a window thread with the program's context.</summary>
        static void Open(Form dialog)
        {
            // The window thread is set up with the assembly that holds WindowThread before the
            // modal dialog is shown.
            WindowThread.Install(typeof(WindowThread).Assembly);
            dialog.ShowDialog();
        }

        /// <summary>The shop's customer for a card: the card number is kept in PINQuestion, its community in SignPIN.</summary>
        static void Customer(string number, string card)
        {
            using (var db = new MelvinixDataContext())
            {
                // The delete makes the insert repeatable: rerunning with the same customer number
                // replaces the row instead of adding a second one.
                db.ExecuteCommand("DELETE FROM Customer WHERE CustomerNumber = {0}", number);
                db.Customers.InsertOnSubmit(new Customer
                {
                    CustomerNumber = number, CustomerName = "Mokoena", CustomertFirstName = "Lerato", IdCoNo = "9207150123083", EmailAddress = "lerato.mokoena@example.com",
                    PINQuestion = card, SignPIN = "Wildman", IsActive = true,
                });
                db.SubmitChanges();
            }
        }

        /// <summary>The two stock items the example sells, and a supplier's promotion on the drench.</summary>
        static void Stock()
        {
            using (var db = new MelvinixDataContext())
            {
                // An item is inserted only when its part number is missing, so a rerun keeps
                // existing stock unchanged. The last received cost is 70% of the price: 325.00
                // gives 227.50, and 189.90 gives 132.93.
                foreach (var (part, description, price, barcode) in new[] { ("FEED50", "Layer mash 50kg", 325.00, "6001000000501"), ("DRENCH", "Sheep drench 1L", 189.90, "6001000000518") })
                    if (!db.Inventories.Any(x => x.PartNumber == part))
                        db.Inventories.InsertOnSubmit(new Inventory
                        {
                            PartNumber = part, Description = description, Barcode = barcode, InventoryGroup = "FARM", Supplier = "VETSUP", OnHandQty = 20, UnitPrice = price,
                            LastReceivedCost = Math.Round(price * 0.7, 2), LastReceivedDate = DateTime.Today, SpecialPriceFromDate = DateTime.Today, SpecialPriceToDate = DateTime.Today, Active = true,
                        });
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// A sale of two mash bags and a drench, written as the till closes it; the drench carries
        /// its promotion when one is active, and a loyalty discount when asked.
        /// </summary>
        static List<InvoiceLine> Invoice(string number, string customer, bool loyaltyDiscount, string reference = "NA")
        {
            Stock();
            using (var db = new MelvinixDataContext())
            {
                // These three deletes clear any earlier invoice with this number, together with
                // its lines and lay-by, so every run starts from the same sale.
                db.ExecuteCommand("DELETE FROM InvoiceLines WHERE InvoiceNumber = {0}", number);
                db.ExecuteCommand("DELETE FROM InvoiceHeaders WHERE InvoiceNumber = {0}", number);
                db.ExecuteCommand("DELETE FROM LayByAgreements WHERE InvoiceNumber = {0}", number);
                // True only when a promotion in status STAA that contains DRENCH is running today,
                // begin and end dates included.
                bool promoted = db.PromotionItems.Any(x => x.ItemCode == "DRENCH" && x.Promotion.Status == "STAA" && x.Promotion.BeginDate <= DateTime.Today && x.Promotion.EndDate >= DateTime.Today);
                var lines = new List<InvoiceLine>
                {
                    Line(number, "FEED50", "Layer mash 50kg", 2, 325.00),
                    Line(number, "DRENCH", "Sheep drench 1L", 1, 189.90),
                };
                lines[1].IsPromotion = promoted;
                lines[1].IsLoyaltyDiscount = loyaltyDiscount;
                lines[1].LoyaltyDiscountAmount = loyaltyDiscount ? 18.99 : 0;
                // The total is the sum of the line totals, 2 × 325.00 + 189.90 = 839.90, whether
                // or not a loyalty discount is set.
                decimal total = (decimal)lines.Sum(x => x.Total);
                // One timestamp is used for every date on the header, so the invoice, closing and
                // comm dates all agree.
                DateTime now = DateTime.Now;
                db.InvoiceHeaders.InsertOnSubmit(new InvoiceHeader
                {
                    InvoiceNumber = number, InvoiceDate = now, User = melvinix.PubClass.PUserName, PaymentType = "Cash", CustomerNumber = customer, CustomerName = "Example customer",
                    SubTotal = total, Exclusive = total, Inclusive = total, TransactionClosed = true, ClosedDate = now, Reference = reference, Warehouse = "GENERAL",
                    DeliveryDate = now, Comm1Date = now, Comm2Date = now, Comm3Date = now, Comm4Date = now, Comm5Date = now, Currency = "R", ExchangeRate = 1,
                });
                db.InvoiceLines.InsertAllOnSubmit(lines);
                db.SubmitChanges();
                return lines;
            }
        }

        static InvoiceLine Line(string invoice, string part, string description, double quantity, double price)
        {
            // Total and Discounted_Total are both quantity × price, so two bags at 325.00 give
            // 650.00 for each.
            return new InvoiceLine
            {
                InvoiceNumber = invoice, PartNumber = part, Description = description, AliasItemcode = "NA", Quantity = quantity, InvQty = quantity, UnitPrice = price,
                Total = quantity * price, Discounted_Total = quantity * price, Warehouse = "GENERAL", Units = 1, UnitQty = 1, PriceByUnit = price, Colour = "NA", Size = "NA", AccrualPomotionId = "NA",
            };
        }

        /// <summary>The return of the first line of an invoice, in full.</summary>
        static void CreditNote(string number, string invoice)
        {
            using (var db = new MelvinixDataContext())
            {
                db.ExecuteCommand("DELETE FROM CreditNoteLines WHERE CreditNoteNumber = {0}", number);
                db.ExecuteCommand("DELETE FROM CreditNoteHeaders WHERE CreditNoteNumber = {0}", number);
                // Takes the line with the lowest ILineID, which is the mash line as Invoice writes
                // it. First() throws if the invoice has no lines.
                var line = db.InvoiceLines.Where(x => x.InvoiceNumber == invoice).OrderBy(x => x.ILineID).First();
                db.CreditNoteHeaders.InsertOnSubmit(new CreditNoteHeader { CreditNoteNumber = number, InvoiceNumber = invoice });
                // The full quantity and unit price of that line are copied, so the credit note
                // returns it in full.
                db.CreditNoteLines.InsertOnSubmit(new CreditNoteLine { CreditNoteNumber = number, PartNumber = line.PartNumber, Description = line.Description, Quantity = line.Quantity, Unit_Price = line.UnitPrice });
                db.SubmitChanges();
            }
        }

        /// <summary>A receipt; loyalty is the part paid with points.</summary>
        static void Payment(string receipt, string customer, double amount, double loyalty)
        {
            // The cash part is amount minus loyalty: with an amount of 100 and loyalty 100 it is
            // 0, and with loyalty 0 it is 100. The receipt number is passed twice.
            FinancialDLLinq.InsertCustPayment(receipt, DateTime.Now, customer, "Example customer", "", "", melvinix.PubClass.PUserName, amount, amount - loyalty, 0, 0, 0, 0, loyalty,
                receipt, 0, "Account", amount, melvinix.PubClass.TillName, melvinix.PubClass.CashDrawer, "", 0, "", "NA");
        }

        /// <summary>Three stock items of a supplier, last sold 1, 8 and 30 months ago.</summary>
        static void AgedStock(string supplier)
        {
            using (var db = new MelvinixDataContext())
            {
                foreach (int months in new[] { 1, 8, 30 })
                {
                    // With supplier VETSUP and 8 months, the part is "VETSUP-8". It is last sold 8
                    // months before today and received 20 days before that.
                    string part = supplier + "-" + months;
                    // Each aged item is deleted and inserted again, so reruns reset its dates
                    // instead of duplicating it.
                    db.ExecuteCommand("DELETE FROM Inventory WHERE PartNumber = {0}", part);
                    DateTime sold = DateTime.Today.AddMonths(-months);
                    db.Inventories.InsertOnSubmit(new Inventory
                    {
                        PartNumber = part, Description = "Stock sold " + months + " months ago", Barcode = part, InventoryGroup = "FARM", Supplier = supplier, OnHandQty = 4,
                        LastReceivedCost = 12.5, UnitPrice = 19.99, LastSellingDate = sold, LastReceivedDate = sold.AddDays(-20), SpecialPriceFromDate = sold, SpecialPriceToDate = sold, Active = true,
                    });
                }
                db.SubmitChanges();
            }
        }
    }
}
