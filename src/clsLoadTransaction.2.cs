/*
 * Turns sales invoices, credit notes, account payments and redemptions into loyalty transactions,
 * sends them to the bonus web service and keeps a local record of each. Most Create methods gather
 * detail lines in cents into TransDetail objects and a ClientLoadTransactionHeader.
 * CreateLoadTransaction copies them into the service request, LoadTransaction sends it and returns
 * [code, message], and InsertLocalTransaction then writes MBTransaction and MBTransactionDetail
 * rows whatever the outcome. Invoice-based accrual sends that come back OK also log supplier
 * promotions through CheckPromotionSupplier. The stored rows are read back by the Get and Check
 * methods and rewritten by UpdatePointsAndCurrency, FixCardNumbers and ResubmitTransaction, while
 * the balance and redemption reports combine them with payments and with member-service statements
 * and balances.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using ElviZo.LoadTransactionsService;
using System.ServiceModel;
using System.Data.SqlClient;
using ElviZo.MemberProfileService;

namespace ElviZo
{
    /// <summary>
    /// Each method opens its own data contexts and service clients for the length of the call, so
    /// separate calls do not share database state.
    /// </summary>
    public static class clsLoadTransaction
    {
        /// <summary>
        /// ToString of the member is sent as both communityId and productId and stored as
        /// CommunityID. WMAN is the one value the redemption methods treat differently: no
        /// redemption invoice is created for it.
        /// </summary>
        public enum Community
        {
            WMAN,
            MYBO,
            AGRI
        }
        /// <summary>
        /// All adds no filter. Completed keeps rows whose Response0 is OK, and Failed keeps rows
        /// whose Response0 is FAIL.
        /// </summary>
        public enum FOptions
        {
            All,
            Completed,
            Failed
        }
        /// <summary>
        /// Carries the header fields of ClientLoadTransactionHeader together with service-side
        /// detail lines and a transaction type, in one object.
        /// </summary>
        public class ClientLoadTransaction
        {
            public int amount { get; set; }
            public string attendant { get; set; }
            public string authkey { get; set; }
            public string apiid { get; set; }
            public string cardNumber { get; set; }
            public string communityId { get; set; }
            public string language { get; set; }
            public string productId { get; set; }
            public DateTime receiptDateTime { get; set; }
            public string receiptNumber { get; set; }
            public int sequenceNumber { get; set; }
            public string terminalID { get; set; }
            public transactionDetail[] transactionDetails { get; set; }
            public transactionTypes type { get; set; }
        }
        /// <summary>
        /// Client-side header handed to CreateLoadTransaction and InsertLocalTransaction. The
        /// builders fill amount in cents as the sum of the detail amounts, and set communityId and
        /// productId to the same Community name.
        /// </summary>
        public class ClientLoadTransactionHeader
        {
            public int amount { get; set; }
            public string attendant { get; set; }
            public string authkey { get; set; }
            public string apiid { get; set; }
            public string cardNumber { get; set; }
            public string communityId { get; set; }
            public string language { get; set; }
            public string productId { get; set; }
            public DateTime receiptDateTime { get; set; }
            public string receiptNumber { get; set; }
            public int sequenceNumber { get; set; }
            public string terminalID { get; set; }
        }
        /// <summary>
        /// One detail line with its amount in cents. Product lines carry productCode. Bonus lines
        /// leave productCode null and set accrualPomotionId, and InsertLocalTransaction stores a
        /// null productCode as LOYALTY DISC and a null productClass as WIL1.
        /// </summary>
        public class TransDetail
        {
            public int amount { get; set; }
            public string description { get; set; }
            public int linenumber { get; set; }
            public string productClass { get; set; }
            public string productCode { get; set; }
            public int quantity { get; set; }
            public string accrualPomotionId { get; set; }
        }
        /// <summary>
        /// Filled by GetAccrualBalances. The MB fields come from the MYBO community entry and the
        /// WM fields from any other community entry, while the totals add up every entry returned
        /// for the card.
        /// </summary>
        public class CardBalances
        {
            public string CardNumber { get; set; }
            public string MembershipNumber { get; set; }
            public string MemberStatus { get; set; }
            public string MemberType { get; set; }
            public string Firstname { get; set; }
            public string Lastname { get; set; }
            public string CellNumber { get; set; }
            public decimal MBavailRands { get; set; }
            public int MBavailUnits { get; set; }
            public int MBbaseUnits { get; set; }
            public int MBusedUnits { get; set; }
            public decimal WMavailRands { get; set; }
            public int WMavailUnits { get; set; }
            public int WMbaseUnits { get; set; }
            public int WMusedUnits { get; set; }
            public int TotalAvailUnits { get; set; }
            public decimal TotalAvailRands { get; set; }
        }
        /// <summary>
        /// Holds one customer's reconciliation, built by GetRedemptionAnalysis and
        /// GetRedemptionAnalysisCust. Variance is TotalLoyaltyAmount minus TotalRedemptionAmount.
        /// TotalMBRedemptionAmount is the statement redemption value made positive. ClientError is
        /// true when any balance enquiry for the customer's cards failed.
        /// </summary>
        public class RedemptionAnalysis
        {
            public string CustomerNumber { get; set; }
            public string CustomerName { get; set; }
            public string CustomerID { get; set; }
            public string ProfileCardNumber { get; set; }
            public string CardNumber { get; set; }
            public double TotalLoyaltyAmount { get; set; }
            public double TotalRedemptionAmount { get; set; }
            public double TotalMBRedemptionAmount { get; set; }
            public double CurrentBalance { get; set; }
            public double Variance { get; set; }
            public int LoyaltyCount { get; set; }
            public int RedemptionCount { get; set; }
            public bool ClientError { get; set; }
            public List<RedemptionPaymentRecord> Payments { get; set; }

            /// <summary>
            /// Payments starts as an empty list, so a new instance can be added to without a null
            /// check.
            /// </summary>
            public RedemptionAnalysis()
            {
                this.Payments = new List<RedemptionPaymentRecord>();
            }
        }
        /// <summary>
        /// One payment that used loyalty. Redemptions is filled with the local redemption rows
        /// matched to its receipt number, and stays empty when none match.
        /// </summary>
        public class RedemptionPaymentRecord
        {
            public DateTime PaymentDate { get; set; }
            public string PaymentInvoiceNumber { get; set; }
            public string PaymentType { get; set; }
            public string PaymentReceiptNumber { get; set; }
            public double PaymentLoyaltyAmount { get; set; }
            public string PaymentReference { get; set; }
            public List<RedemptionTransaction> Redemptions { get; set; }

            public RedemptionPaymentRecord()
            {
                this.Redemptions = new List<RedemptionTransaction>();
            }
        }
        /// <summary>
        /// Response1 holds the stored Response0 (the status), and Response2 holds the stored
        /// Response1 (the message). TransactionLoyaltyAmount is in rands, the stored cents divided
        /// by 100.
        /// </summary>
        public class RedemptionTransaction
        {
            public int ID { get; set; }

            public DateTime TransactionDate { get; set; }
            public string TransactionInvoiceNumber { get; set; }
            public double TransactionLoyaltyAmount { get; set; }
            public string CardNumber { get; set; }
            public string SequenceNumber { get; set; }
            public string Response1 { get; set; }
            public string Response2 { get; set; }
            public string Community { get; set; }
        }
        /// <summary>
        /// Single-column projection used by GetDuplicateCardNumberList.
        /// </summary>
        public class DuplicateCard
        {
            public string CardNumber { get; set; }
        }

        private static readonly WSAgriBonusClient BonusClient = new WSAgriBonusClient();

        /// <summary>
        /// Sends one prepared request and returns [code, text]. When the service replies, these are
        /// its responseCode and its responseMessage, or the authCode when the message is empty. On
        /// a service fault or a communication error they are FAIL and the exception text; on a
        /// timeout they are FAIL and TimeoutException. Other exceptions, such as a reply without
        /// LoadTransactionResponse, pass to the caller.
        /// </summary>
        public static string[] LoadTransaction(LoadTransaction LT)
        {
            string[] TransResponse = new string[2];

            WSAgriBonusClient BonusClient = new WSAgriBonusClient();
            LoadTransactionResponse1 Response = new LoadTransactionResponse1();

            try
            {
                BonusClient.Open();

                Response = BonusClient.LoadTransaction(LT);

                string RespMessage = Response.LoadTransactionResponse.responseMessage;
                TransResponse[0] = Response.LoadTransactionResponse.responseCode;
                // A null message does not equal the empty string, so it is copied into slot 1 as
                // null and authCode is not used.
                if (RespMessage != "")
                {
                    TransResponse[1] = RespMessage;
                }
                else
                {
                    TransResponse[1] = Response.LoadTransactionResponse.authCode;
                }

                BonusClient.Close();

            }
            catch (FaultException ex)
            {
                // FaultException has to be caught before CommunicationException because it derives
                // from it. After a service fault the channel can still be used, so it is closed
                // normally.
                TransResponse[0] = "FAIL";
                TransResponse[1] = ex.ToString();
                BonusClient.Close();
            }
            catch (TimeoutException e)
            {
                // A timeout or transport error leaves the channel faulted, and Close could throw
                // again, so Abort is used.
                TransResponse[0] = "FAIL";
                TransResponse[1] = "TimeoutException";
                BonusClient.Abort();
            }
            catch (CommunicationException ex)
            {
                TransResponse[0] = "FAIL";
                TransResponse[1] = ex.ToString();
                BonusClient.Abort();
            }
            return TransResponse;
        }
        /// <summary>
        /// Maps a header and its detail lines onto the service request without any checks. The
        /// detail array has exactly TDetail.Length slots, and items are copied in order, so a null
        /// element throws NullReferenceException. This is why every caller strips nulls with
        /// Where(x =&gt; x != null) first.
        /// </summary>
        public static LoadTransaction CreateLoadTransaction(ClientLoadTransactionHeader LTH, TransDetail[] TDetail, transactionTypes TType)
        {
            LoadTransactionsService.LoadTransaction LoadTrans = new LoadTransaction();
            LoadTrans.LoadTransactionRequest = new loadTransactionRequest();
            LoadTrans.LoadTransactionRequest.amount = LTH.amount;
            LoadTrans.LoadTransactionRequest.attendant = LTH.attendant;
            LoadTrans.LoadTransactionRequest.authkey = LTH.authkey;
            LoadTrans.LoadTransactionRequest.apiId = LTH.apiid;
            LoadTrans.LoadTransactionRequest.cardNumber = LTH.cardNumber;
            LoadTrans.LoadTransactionRequest.communityId = LTH.communityId;
            LoadTrans.LoadTransactionRequest.language = LTH.language;
            LoadTrans.LoadTransactionRequest.productId = LTH.productId;
            LoadTrans.LoadTransactionRequest.receiptDateTime = LTH.receiptDateTime;
            LoadTrans.LoadTransactionRequest.receiptNumber = LTH.receiptNumber;
            LoadTrans.LoadTransactionRequest.sequenceNumber = LTH.sequenceNumber;
            LoadTrans.LoadTransactionRequest.terminalID = LTH.terminalID;
            LoadTrans.LoadTransactionRequest.type = TType;

            // Det is attached to the request before it is filled, so the loop writes straight into
            // the request's own array.
            transactionDetail[] Det = new transactionDetail[TDetail.Length];
            LoadTrans.LoadTransactionRequest.transactionDetails = Det;

            int i = 0;
            foreach (TransDetail item in TDetail)
            {
                LoadTrans.LoadTransactionRequest.transactionDetails[i] = new transactionDetail();
                LoadTrans.LoadTransactionRequest.transactionDetails[i].amount = item.amount;
                LoadTrans.LoadTransactionRequest.transactionDetails[i].description = item.description;
                LoadTrans.LoadTransactionRequest.transactionDetails[i].linenumber = item.linenumber;
                LoadTrans.LoadTransactionRequest.transactionDetails[i].productClass = item.productClass;
                LoadTrans.LoadTransactionRequest.transactionDetails[i].productCode = item.productCode;
                LoadTrans.LoadTransactionRequest.transactionDetails[i].quantity = item.quantity;
                LoadTrans.LoadTransactionRequest.transactionDetails[i].accrualPomotionId = item.accrualPomotionId;
                i++;
            }


            return LoadTrans;
        }
        /// <summary>
        /// Sends an Accrual for one invoice's undiscounted lines, records it locally and, on OK,
        /// logs supplier promotions. Returns [null, null] when no line qualifies, FAIL with the
        /// exception text when reading or grouping the lines throws, and otherwise the result of
        /// LoadTransaction.
        /// </summary>
        public static string[] CreateAccrualTransactionFromInvoice(string InvoiceNumber, string CustomerNumber, string LoyaltyCardNumber, string MPacc, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            // Config supplies ApiId, TerminalID, ProductClassID and the AuthKStart and AuthKEnd
            // values that, together with the card number, produce the auth key for the request.
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            // TotalProdAmount becomes the header amount and always equals the sum of the detail
            // amounts built, in cents.
            int TotalProdAmount = 0;
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                List<InvoiceLine> InvLine = new List<InvoiceLine>();

                try
                {
                    // Any exception while building the lines stops the send, and a FAIL response
                    // is returned with the exception text.
                    InvLine = DB.InvoiceLines.Where(x => x.InvoiceNumber == InvoiceNumber && x.Discount == 0).OrderBy(x => x.ILineID).ToList();
                    // Lines sharing part number, description, alias and unit price become one
                    // detail line. The array is sized to the group count, and groups that produce
                    // no line leave null slots, which are removed before sending.
                    var InvLinesFiltered = InvLine.GroupBy(x => new { x.PartNumber, x.Description, x.AliasItemcode, x.UnitPrice }).ToList(); ;
                    TDetail = new TransDetail[InvLinesFiltered.Count];

                    foreach (var grp in InvLinesFiltered)
                    {
                        // Gift card groups never earn anything, but they still count toward the
                        // array size.
                        if (InventoryDL.GetInventoryItemType(grp.Key.PartNumber) != "GIFT CARD")
                        {
                            // A group with any loyalty-discount line becomes a bonus line worth
                            // its summed LoyaltyDiscountAmount, for example 12.50 → 1250 cents. It
                            // has quantity 1, promotion id WGIF and no product code, and this
                            // check takes priority over the quantity check.
                            if (grp.Any(x => x.IsLoyaltyDiscount))
                            {
                                TDetail[i] = new TransDetail();
                                TDetail[i].amount = Convert.ToInt32(grp.Sum(x => x.LoyaltyDiscountAmount) * 100);
                                TDetail[i].description = "BONUS-" + grp.Key.Description;
                                TDetail[i].linenumber = i + 1;
                                TDetail[i].productClass = Config.ProductClassID;
                                TDetail[i].accrualPomotionId = "WGIF";
                                TDetail[i].quantity = 1;
                                TotalProdAmount += TDetail[i].amount;
                                i++;
                            }
                            else if (grp.Sum(x => x.Quantity) > Convert.ToDouble(grp.Sum(x => x.CreditQty)))
                            {
                                TDetail[i] = new TransDetail();
                                // Net quantity is rounded to a whole number before multiplying by
                                // the unit price. Example: qty 3, credit 1, price 19.99 → 2 ×
                                // 19.99 × 100 = 3998 cents.
                                TDetail[i].amount = Convert.ToInt32(Convert.ToInt32(grp.Sum(x => x.Quantity) - Convert.ToDouble(grp.Sum(x => x.CreditQty))) * Convert.ToDouble(grp.Key.UnitPrice) * 100);
                                TDetail[i].description = grp.Key.Description;
                                TDetail[i].linenumber = i + 1;
                                TDetail[i].productClass = Config.ProductClassID;
                                // An alias code of NA is treated as no alias, and the part number
                                // is sent instead.
                                TDetail[i].productCode = grp.Key.AliasItemcode != "NA" ? grp.Key.AliasItemcode : grp.Key.PartNumber;
                                TDetail[i].quantity = Convert.ToInt32(grp.Sum(x => x.Quantity) - Convert.ToDouble(grp.Sum(x => x.CreditQty)));
                                TotalProdAmount += TDetail[i].amount;
                                i++;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Setting i back to 0 keeps the send block below from running with a partly
                    // built array.
                    i = 0;
                    Response[0] = "FAIL";
                    Response[1] = ex.ToString();
                }
                // Nothing is sent or stored when no detail line was built.
                if(i > 0)
                {
                    // Letters and spaces are removed and the rest is parsed, for example INV
                    // 001234 → 001234 → 1234, which is used as both receipt number text and
                    // sequence number. If no digits are left, double.Parse throws FormatException,
                    // and a value beyond the int range makes Convert.ToInt32 throw
                    // OverflowException. Both reach the caller because this runs outside the try.
                    string InvNo = System.Text.RegularExpressions.Regex.Replace(InvoiceNumber, "[A-Za-z ]", "");
                    double InvoiceNo = double.Parse(InvNo);
                    LTH = new ClientLoadTransactionHeader();
                    LTH.amount = TotalProdAmount;
                    LTH.attendant = melvinix.PubClass.PUserName;
                    LTH.authkey = uniqueid;
                    LTH.apiid = Config.ApiId;
                    LTH.cardNumber = LoyaltyCardNumber;
                    LTH.language = "en";
                    // receiptDateTime is the moment of sending, not the invoice date.
                    LTH.receiptDateTime = DateTime.Now;
                    LTH.receiptNumber = Convert.ToInt32(InvoiceNo).ToString();
                    LTH.sequenceNumber = Convert.ToInt32(InvoiceNo);
                    LTH.terminalID = Config.TerminalID;
                    LTH.communityId = communityId.ToString();
                    LTH.productId = communityId.ToString();

                    // Drops the slots left empty by groups that produced no line, so
                    // CreateLoadTransaction receives only built lines, whose line numbers already
                    // run 1, 2, 3 in build order.
                    TDetail = TDetail.Where(x => x != null).ToArray();

                    LoadTransaction LoadTrans = new LoadTransaction();
                    LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Accrual);

                    // The local row is written whatever the response, so a FAIL send is still
                    // recorded with its error text. GetTransactions with FOptions.Failed finds it
                    // later, and ResubmitTransaction can send it again.
                    Response = LoadTransaction(LoadTrans);

                    InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, transactionTypes.Accrual);

                    //Promotion Supplier
                    if (Response[0] == "OK")
                    {
                        // InvLine is the full fetched list, gift cards and fully credited lines
                        // included. Promotion rows are therefore logged for every line whose part
                        // number has an active promotion, not only for the lines sent.
                        CheckPromotionSupplier(InvLine);
                    }
                }
            }



            return Response;
        }
        /// <summary>
        /// Uses the same send path as CreateAccrualTransactionFromInvoice, but over the lines the
        /// caller supplies and with no try block, so errors reach the caller. For each group, a
        /// positive net quantity produces a product line first, and only when it does not does a
        /// positive loyalty discount sum produce a bonus line.
        /// </summary>
        public static string[] CreateAccrualTransactionFromInvoicePromo(string InvoiceNumber, string CustomerNumber, string LoyaltyCardNumber, string MPacc, Community communityId, List<InvoiceLine> InvLinesPromotion)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            int TotalProdAmount = 0;
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                List<InvoiceLine> InvLine = new List<InvoiceLine>();
                InvLine = InvLinesPromotion;
                var InvLinesFiltered = InvLine.GroupBy(x => new { x.PartNumber, x.Description, x.AliasItemcode, x.UnitPrice }).ToList(); ;
                TDetail = new TransDetail[InvLinesFiltered.Count];

                foreach (var grp in InvLinesFiltered)
                {
                    if (InventoryDL.GetInventoryItemType(grp.Key.PartNumber) != "GIFT CARD")
                    {

                        if (grp.Sum(x => x.Quantity) > Convert.ToDouble(grp.Sum(x => x.CreditQty)))
                        {
                            TDetail[i] = new TransDetail();
                            // Net quantity is rounded to whole units before pricing: quantity 2.6
                            // with no credit at 10.00 gives 3 × 10.00 × 100 = 3000 cents.
                            TDetail[i].amount = Convert.ToInt32(Convert.ToInt32(grp.Sum(x => x.Quantity) - Convert.ToDouble(grp.Sum(x => x.CreditQty))) * Convert.ToDouble(grp.Key.UnitPrice) * 100);
                            TDetail[i].description = grp.Key.Description;
                            TDetail[i].linenumber = i + 1;
                            TDetail[i].productClass = Config.ProductClassID;
                            TDetail[i].productCode = grp.Key.AliasItemcode != "NA" ? grp.Key.AliasItemcode : grp.Key.PartNumber;
                            TDetail[i].quantity = Convert.ToInt32(grp.Sum(x => x.Quantity) - Convert.ToDouble(grp.Sum(x => x.CreditQty)));
                            TotalProdAmount += TDetail[i].amount;
                            i++;
                        }
                        else if (grp.Sum(X => X.LoyaltyDiscountAmount) > 0)
                        {
                            Array.Resize(ref TDetail, TDetail.Length + 1);
                            TDetail[i] = new TransDetail();
                            TDetail[i].amount = Convert.ToInt32(grp.Sum(x => x.LoyaltyDiscountAmount) * 100);
                            TDetail[i].description = "BONUS-" + grp.Key.Description;
                            TDetail[i].linenumber = i + 1;
                            TDetail[i].productClass = Config.ProductClassID;
                            TDetail[i].accrualPomotionId = "WGIF";
                            TDetail[i].quantity = 1;
                            TotalProdAmount += TDetail[i].amount;
                            i++;
                        }
                    }
                }
                // Returns [null, null] when no group yields a line.
                if (i > 0)
                {
                    string InvNo = System.Text.RegularExpressions.Regex.Replace(InvoiceNumber, "[A-Za-z ]", "");
                    double InvoiceNo = double.Parse(InvNo);
                    LTH = new ClientLoadTransactionHeader();
                    LTH.amount = TotalProdAmount;
                    LTH.attendant = melvinix.PubClass.PUserName;
                    LTH.authkey = uniqueid;
                    LTH.apiid = Config.ApiId;
                    LTH.cardNumber = LoyaltyCardNumber;
                    LTH.language = "en";
                    LTH.receiptDateTime = DateTime.Now;
                    LTH.receiptNumber = Convert.ToInt32(InvoiceNo).ToString();
                    LTH.sequenceNumber = Convert.ToInt32(InvoiceNo);
                    LTH.terminalID = Config.TerminalID;
                    LTH.communityId = communityId.ToString();
                    LTH.productId = communityId.ToString();

                    TDetail = TDetail.Where(x => x != null).ToArray();

                    LoadTransaction LoadTrans = new LoadTransaction();
                    LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Accrual);

                    Response = LoadTransaction(LoadTrans);

                    InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, transactionTypes.Accrual);

                    //Promotion Supplier
                    if (Response[0] == "OK")
                    {
                        CheckPromotionSupplier(InvLine);
                    }
                }
            }
            return Response;
        }
        /// <summary>
        /// Sends an Accrual that carries only bonus lines. Each non-gift-card group with any
        /// IsLoyaltyDiscount line contributes its summed LoyaltyDiscountAmount in cents, and
        /// product lines are never sent from here. On OK, promotion rows are logged over all the
        /// supplied lines.
        /// </summary>
        public static string[] CreateAccrualTransactionFromInvoiceLoyaltyDiscount(string InvoiceNumber, string CustomerNumber, string LoyaltyCardNumber, string MPacc, Community communityId, List<InvoiceLine> InvLinesPromotion)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            int TotalProdAmount = 0;
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                List<InvoiceLine> InvLine = new List<InvoiceLine>();
                InvLine = InvLinesPromotion;
                var InvLinesFiltered = InvLine.GroupBy(x => new { x.PartNumber, x.Description, x.AliasItemcode, x.UnitPrice }).ToList(); ;
                TDetail = new TransDetail[InvLinesFiltered.Count];
                
                foreach (var grp in InvLinesFiltered)
                {
                    if (InventoryDL.GetInventoryItemType(grp.Key.PartNumber) != "GIFT CARD")
                    {
                        if (grp.Any(x => x.IsLoyaltyDiscount))
                        {
                            TDetail[i] = new TransDetail();
                            TDetail[i].amount = Convert.ToInt32(grp.Sum(x => x.LoyaltyDiscountAmount) * 100);
                            TDetail[i].description = "BONUS-" + grp.Key.Description;
                            TDetail[i].linenumber = i + 1;
                            TDetail[i].productClass = Config.ProductClassID;
                            TDetail[i].accrualPomotionId = "WGIF";
                            TDetail[i].quantity = 1;
                            TotalProdAmount += TDetail[i].amount;
                            i++;
                        }
                    }
                }
                if (i > 0)
                {
                    string InvNo = System.Text.RegularExpressions.Regex.Replace(InvoiceNumber, "[A-Za-z ]", "");
                    double InvoiceNo = double.Parse(InvNo);
                    LTH = new ClientLoadTransactionHeader();
                    LTH.amount = TotalProdAmount;
                    LTH.attendant = melvinix.PubClass.PUserName;
                    LTH.authkey = uniqueid;
                    LTH.apiid = Config.ApiId;
                    LTH.cardNumber = LoyaltyCardNumber;
                    LTH.language = "en";
                    LTH.receiptDateTime = DateTime.Now;
                    LTH.receiptNumber = Convert.ToInt32(InvoiceNo).ToString();
                    LTH.sequenceNumber = Convert.ToInt32(InvoiceNo);
                    LTH.terminalID = Config.TerminalID;
                    LTH.communityId = communityId.ToString();
                    LTH.productId = communityId.ToString();

                    TDetail = TDetail.Where(x => x != null).ToArray();

                    LoadTransaction LoadTrans = new LoadTransaction();
                    LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Accrual);

                    Response = LoadTransaction(LoadTrans);

                    InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, transactionTypes.Accrual);

                    //Promotion Supplier
                    if (Response[0] == "OK")
                    {
                        CheckPromotionSupplier(InvLine);
                    }
                }
            }
            return Response;
        }
        /// <summary>
        /// Sends an Accrual only for the part of an invoice not paid by redemption. The budget
        /// starts as the header's Inclusive total minus RedemptionAmount, and groups use it up in
        /// ILineID order until it runs out. Returns [null, null] when the redemption covers the
        /// whole invoice or when no line is built. A missing invoice header throws
        /// NullReferenceException at Inclusive.
        /// </summary>
        public static string[] CreateAccrualTransactionFromInvoiceAfterRedemption(string InvoiceNumber, string CustomerNumber, string LoyaltyCardNumber, string MPacc, double RedemptionAmount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            int TotalProdAmount = 0;
            double Bonus = 0;
            double InvBonus = 0;
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                InvoiceHeader InvH = new InvoiceHeader();
                InvH = DB.InvoiceHeaders.Where(x => x.InvoiceNumber == InvoiceNumber).FirstOrDefault();
                Bonus = Convert.ToDouble(InvH.Inclusive);
                InvBonus = Bonus - RedemptionAmount;

                // Equal amounts also skip the send: with Inclusive 300 and a redemption of 300
                // there is nothing to accrue.
                if (Bonus > RedemptionAmount)
                {
                    List<InvoiceLine> InvLine = new List<InvoiceLine>();
                    InvLine = DB.InvoiceLines.Where(x => x.InvoiceNumber == InvoiceNumber && x.Discount == 0).OrderBy(x => x.ILineID).ToList();
                    var InvLinesFiltered = InvLine.GroupBy(x => new { x.PartNumber, x.Description, x.AliasItemcode, x.UnitPrice }).ToList(); ;
                    TDetail = new TransDetail[InvLinesFiltered.Count];
                    
                    foreach (var grp in InvLinesFiltered)
                    {
                        //Can create normal transaction               
                        if (InventoryDL.GetInventoryItemType(grp.Key.PartNumber) != "GIFT CARD")
                        {
                            // A group fits when its Total is within the remaining budget, and the
                            // line amount and the deduction both use Discounted_Total. Example:
                            // Inclusive 500 and redemption 200 give a budget of 300, and a group
                            // with Total and Discounted_Total of 250 sends 25000 cents and leaves
                            // 50.
                            if (InvBonus >= grp.Sum(x => x.Total))
                            {
                                TDetail[i] = new TransDetail();
                                TDetail[i].amount = Convert.ToInt32(grp.Sum(x => x.Discounted_Total) * 100);
                                TDetail[i].description = grp.Key.Description;
                                TDetail[i].linenumber = i + 1;
                                TDetail[i].productClass = Config.ProductClassID;
                                TDetail[i].productCode = grp.Key.AliasItemcode != "NA" ? grp.Key.AliasItemcode : grp.Key.PartNumber;
                                TDetail[i].quantity = Convert.ToInt32(grp.Sum(x => x.Quantity) - Convert.ToDouble(grp.Sum(x => x.CreditQty)));
                                TotalProdAmount += Convert.ToInt32(grp.Sum(x => x.Discounted_Total) * 100);
                                InvBonus -= Convert.ToDouble(grp.Sum(x => x.Discounted_Total));
                                i++;
                            }

                            //Otherwise, Create an ACCR transaction for the line before moving on
                            else if (InvBonus > 0)
                            {
                                // The first group that does not fit takes what is left of the
                                // budget as one ACCR line. With 50 left and a group Total of 100,
                                // an ACCR line of 5000 cents is sent and the budget drops to 0, so
                                // no later group earns anything.
                                TDetail[i] = new TransDetail();
                                TDetail[i].amount = Convert.ToInt32(InvBonus * 100);
                                TDetail[i].description = "ACCR";
                                TDetail[i].linenumber = i + 1;
                                TDetail[i].productClass = Config.ProductClassID;
                                TDetail[i].productCode = "ACCR";
                                TDetail[i].quantity = 1;
                                TotalProdAmount += Convert.ToInt32(InvBonus * 100);
                                InvBonus -= InvBonus;
                                i++;
                            }
                        }
                        //This is Gift Card - don't do anything just take out the amount from bonus amount
                        else
                        {
                            // Gift card totals come off the budget without producing a line. This
                            // can bring the budget to zero or below, and then no later group gets
                            // a line.
                            InvBonus -= Convert.ToDouble(grp.Sum(x => x.Total));
                        }
                    }
                    if (i > 0)
                    {
                        string InvNo = System.Text.RegularExpressions.Regex.Replace(InvoiceNumber, "[A-Za-z ]", "");
                        double InvoiceNo = double.Parse(InvNo);
                        LTH = new ClientLoadTransactionHeader();
                        LTH.amount = TotalProdAmount;
                        LTH.attendant = melvinix.PubClass.PUserName;
                        LTH.authkey = uniqueid;
                        LTH.apiid = Config.ApiId;
                        LTH.cardNumber = LoyaltyCardNumber;
                        LTH.language = "en";
                        LTH.receiptDateTime = DateTime.Now;
                        LTH.receiptNumber = Convert.ToInt32(InvoiceNo).ToString();
                        LTH.sequenceNumber = Convert.ToInt32(InvoiceNo);
                        LTH.terminalID = Config.TerminalID;
                        LTH.communityId = communityId.ToString();
                        LTH.productId = communityId.ToString();

                        TDetail = TDetail.Where(x => x != null).ToArray();

                        LoadTransaction LoadTrans = new LoadTransaction();
                        LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Accrual);

                        Response = LoadTransaction(LoadTrans);

                        InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, transactionTypes.Accrual);

                        //Promotion Supplier
                        if (Response[0] == "OK")
                        {
                            CheckPromotionSupplier(InvLine);
                        }
                    }
                }
                else
                {
                }
            }

            return Response;
        }
        /// <summary>
        /// Sends an Accrual of one Account Payment line for the whole payment, for example 150.75 →
        /// 15075 cents, under the digits of the receipt number. It always sends, even for a zero
        /// amount, and never logs supplier promotions. The local row is stored under ReceiptNumber,
        /// which is the value CheckReceiptForAccrualTransaction looks up.
        /// </summary>
        public static string[] CreateAccrualTransactionFromAccountPayment(string ReceiptNumber, string CustomerNumber, string LoyaltyCardNumber, double PaymentAmount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            // Convert.ToInt32 rounds half to even, so a cents value that lands exactly on .5, such
            // as 12.5, becomes 12.
            int TotalProdAmount = Convert.ToInt32(PaymentAmount * 100);
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                TDetail = new TransDetail[1];
                TDetail[i] = new TransDetail();
                TDetail[i].amount = TotalProdAmount;
                TDetail[i].description = "Account Payment";
                TDetail[i].linenumber = i + 1;
                TDetail[i].productClass = Config.ProductClassID;
                TDetail[i].productCode = "ACCPayment";
                TDetail[i].quantity = 1;

                string ReceiptNum = System.Text.RegularExpressions.Regex.Replace(ReceiptNumber, "[A-Za-z ]", "");
                double ReceiptNo = double.Parse(ReceiptNum);
                LTH = new ClientLoadTransactionHeader();
                LTH.amount = TotalProdAmount;
                LTH.attendant = melvinix.PubClass.PUserName;
                LTH.authkey = uniqueid;
                LTH.apiid = Config.ApiId;
                LTH.cardNumber = LoyaltyCardNumber;
                LTH.language = "en";
                LTH.receiptDateTime = DateTime.Now;
                LTH.receiptNumber = Convert.ToInt32(ReceiptNo).ToString();
                LTH.sequenceNumber = Convert.ToInt32(ReceiptNo);
                LTH.terminalID = Config.TerminalID;
                LTH.communityId = communityId.ToString();
                LTH.productId = communityId.ToString();

                TDetail = TDetail.Where(x => x != null).ToArray();

                LoadTransaction LoadTrans = new LoadTransaction();
                LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Accrual);

                Response = LoadTransaction(LoadTrans);

                InsertLocalTransaction(CustomerNumber, ReceiptNumber, Response, LTH, TDetail, transactionTypes.Accrual);
            }
            return Response;
        }
        /// <summary>
        /// Sends a Redemption of one REDEEM line for Amount in cents against the invoice's digits
        /// and records it. On OK, for any community except WMAN, it also creates a redemption
        /// invoice and passes Response[1], which holds the service message or, when that is empty,
        /// the auth code.
        /// </summary>
        public static string[] CreateRedeemTransactionFromPayment(string InvoiceNumber, string CustomerNumber, string MPacc, string LoyaltyCardNumber, double Amount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            int TotalProdAmount = Convert.ToInt32(Amount * 100);
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                {
                    TDetail = new TransDetail[1];
                    TDetail[i] = new TransDetail();
                    TDetail[i].amount = TotalProdAmount;
                    TDetail[i].description = "Redemption";
                    TDetail[i].linenumber = i + 1;
                    TDetail[i].productClass = Config.ProductClassID;
                    TDetail[i].productCode = "REDEEM";
                    TDetail[i].quantity = 1;

                    string Invno = System.Text.RegularExpressions.Regex.Replace(InvoiceNumber, "[A-Za-z ]", "");
                    double InvoiceNo = double.Parse(Invno);
                    LTH = new ClientLoadTransactionHeader();
                    LTH.amount = TotalProdAmount;
                    LTH.attendant = melvinix.PubClass.PUserName;
                    LTH.authkey = uniqueid;
                    LTH.apiid = Config.ApiId;
                    LTH.cardNumber = LoyaltyCardNumber;
                    LTH.language = "en";
                    LTH.receiptDateTime = DateTime.Now;
                    LTH.receiptNumber = Convert.ToInt32(InvoiceNo).ToString();
                    LTH.sequenceNumber = Convert.ToInt32(InvoiceNo);
                    LTH.terminalID = Config.TerminalID;
                    LTH.communityId = communityId.ToString();
                    LTH.productId = communityId.ToString();

                    TDetail = TDetail.Where(x => x != null).ToArray();

                    LoadTransaction LoadTrans = new LoadTransaction();
                    LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Redemption);

                    Response = LoadTransaction(LoadTrans);

                    InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, transactionTypes.Redemption);

                    if(Response[0] == "OK" && communityId.ToString() != "WMAN")
                    {
                        clsRedemptionSale.CreateRedemptionInvoice(InvoiceNumber, Response[1]);
                    }

                }
            }
            return Response;
        }
        /// <summary>
        /// Reverses a redemption by sending a RefundRedemption of one REDEEM line, recorded locally
        /// under the same invoice number. No redemption invoice is created.
        /// </summary>
        public static string[] CreateRedeemRefundTransactionFromPayment(string InvoiceNumber, string CustomerNumber, string MPacc, string LoyaltyCardNumber, double Amount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            int TotalProdAmount = Convert.ToInt32(Amount * 100);
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                {
                    TDetail = new TransDetail[1];
                    TDetail[i] = new TransDetail();
                    TDetail[i].amount = TotalProdAmount;
                    TDetail[i].description = "Redemption Refund";
                    TDetail[i].linenumber = i + 1;
                    TDetail[i].productClass = Config.ProductClassID;
                    TDetail[i].productCode = "REDEEM";
                    TDetail[i].quantity = 1;

                    string InvNo = System.Text.RegularExpressions.Regex.Replace(InvoiceNumber, "[A-Za-z ]", "");
                    double InvoiceNo = double.Parse(InvNo);
                    LTH = new ClientLoadTransactionHeader();
                    LTH.amount = TotalProdAmount;
                    LTH.attendant = melvinix.PubClass.PUserName;
                    LTH.authkey = uniqueid;
                    LTH.apiid = Config.ApiId;
                    LTH.cardNumber = LoyaltyCardNumber;
                    LTH.language = "en";
                    LTH.receiptDateTime = DateTime.Now;
                    LTH.receiptNumber = Convert.ToInt32(InvoiceNo).ToString();
                    // Only the sequence number is negated, and the receipt number stays positive:
                    // INV1234 goes out as receipt 1234 with sequence -1234.
                    LTH.sequenceNumber = Convert.ToInt32(InvoiceNo) * -1;
                    LTH.terminalID = Config.TerminalID;
                    LTH.communityId = communityId.ToString();
                    LTH.productId = communityId.ToString();

                    TDetail = TDetail.Where(x => x != null).ToArray();

                    LoadTransaction LoadTrans = new LoadTransaction();
                    LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.RefundRedemption);

                    Response = LoadTransaction(LoadTrans);

                    InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, transactionTypes.RefundRedemption);
                }

            }
            return Response;
        }
        /// <summary>
        /// Sends a Refund of one REFUND line for Amount in cents under the digits of the receipt
        /// number, and stores the row under ReceiptNumber.
        /// </summary>
        public static string[] CreateRefundTransactionFromPayment(string ReceiptNumber, string CustomerNumber, string MPacc, string LoyaltyCardNumber,
                                                                  double Amount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            int TotalProdAmount = Convert.ToInt32(Amount * 100);
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                {
                    TDetail = new TransDetail[1];
                    TDetail[i] = new TransDetail();
                    TDetail[i].amount = TotalProdAmount;
                    TDetail[i].description = "Refund";
                    TDetail[i].linenumber = i + 1;
                    TDetail[i].productClass = Config.ProductClassID;
                    TDetail[i].productCode = "REFUND";
                    TDetail[i].quantity = 1;

                    string RecNo = System.Text.RegularExpressions.Regex.Replace(ReceiptNumber, "[A-Za-z ]", "");
                    double ReceiptNo = double.Parse(RecNo);
                    LTH = new ClientLoadTransactionHeader();
                    LTH.amount = TotalProdAmount;
                    LTH.attendant = melvinix.PubClass.PUserName;
                    LTH.authkey = uniqueid;
                    LTH.apiid = Config.ApiId;
                    LTH.cardNumber = LoyaltyCardNumber;
                    LTH.language = "en";
                    LTH.receiptDateTime = DateTime.Now;
                    LTH.receiptNumber = Convert.ToInt32(ReceiptNo).ToString();
                    LTH.sequenceNumber = Convert.ToInt32(ReceiptNo);
                    LTH.terminalID = Config.TerminalID;
                    LTH.communityId = communityId.ToString();
                    LTH.productId = communityId.ToString();

                    TDetail = TDetail.Where(x => x != null).ToArray();

                    LoadTransaction LoadTrans = new LoadTransaction();
                    LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Refund);

                    Response = LoadTransaction(LoadTrans);

                    InsertLocalTransaction(CustomerNumber, ReceiptNumber, Response, LTH, TDetail, transactionTypes.Refund);

                }
            }
            return Response;
        }
        /// <summary>
        /// Sends a Refund for the credit note lines that were accrued. Lines with positive quantity
        /// are taken in CNLineID order, gift cards are skipped, and a line is refunded only when a
        /// local detail row exists for the source invoice with a matching product code. Each
        /// refunded line can bring a BONUS line that returns the source invoice's loyalty discount
        /// for that part. Returns [null, null] when nothing matches, and a missing credit note
        /// header throws NullReferenceException.
        /// </summary>
        public static string[] CreateRefundTransactionFromCreditNote(string CreditNoteNumber, string CustomerNumber, string LoyaltyCardNumber, string MPacc,
                                                                     Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            // This context is replaced with a new one for each non-gift-card line. Each one is
            // disposed when it is replaced, and the last one before returning.
            MyBonusDataContext DB = new MyBonusDataContext();
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            int NewTotalProdAmount = 0;
            using (MelvinixDataContext DBFR = new MelvinixDataContext())
            {
                {
                    CreditNoteHeader CNH = new CreditNoteHeader();
                    CNH = DBFR.CreditNoteHeaders.FirstOrDefault(x => x.CreditNoteNumber == CreditNoteNumber);
                    string InvoiceNumber = CNH.InvoiceNumber;

                    List<CreditNoteLine> CNLines = new List<CreditNoteLine>();
                    CNLines = DBFR.CreditNoteLines.Where(x => x.CreditNoteNumber == CreditNoteNumber && x.Quantity > 0).OrderBy(x => x.CNLineID).ToList();
                    TDetail = new TransDetail[CNLines.Count];


                    foreach (CreditNoteLine item in CNLines)
                    {
                        if (InventoryDL.GetInventoryItemType(item.PartNumber) != "GIFT CARD")
                        {
                            DB.Dispose();
                            DB = new MyBonusDataContext();
                            
                            // Matches accrual details saved under the invoice number or the
                            // invoice number with "9" appended. Product codes are compared trimmed
                            // and case-insensitively, against the part number and against the
                            // alias code that the source invoice line carried.
                            string AliasCode = DBFR.InvoiceLines.Where(x => x.InvoiceNumber == InvoiceNumber && x.PartNumber == item.PartNumber).Select(x => x.AliasItemcode).FirstOrDefault() ?? "NA";
                            if (DB.MBTransactionDetails.Any(x => (x.InvoiceNumber == InvoiceNumber || x.InvoiceNumber == InvoiceNumber + "9") && (x.ProductCode.ToUpper().Trim() == item.PartNumber.ToUpper().Trim() || x.ProductCode.ToUpper().Trim() == AliasCode.ToUpper().Trim())))
                            {
                                TDetail[i] = new TransDetail();
                                // The amount is credited quantity times unit price in cents, for
                                // example 2 × 49.95 → 9990. It comes from the credit note, not
                                // from what was accrued.
                                TDetail[i].amount = Convert.ToInt32(item.Quantity * item.Unit_Price * 100);
                                TDetail[i].description = item.Description;
                                TDetail[i].linenumber = i + 1;
                                TDetail[i].productClass = Config.ProductClassID;
                                TDetail[i].productCode = item.PartNumber;
                                TDetail[i].quantity = Convert.ToInt32(item.Quantity);
                                NewTotalProdAmount += Convert.ToInt32((item.Quantity * item.Unit_Price) * 100);
                                i++;

                                // The bonus line takes LoyaltyDiscountAmount from the first
                                // invoice line of that part with a positive discount, for example
                                // 7.50 → 750 cents. It has no productClass or productCode, so its
                                // local row gets WIL1 and LOYALTY DISC.
                                if (DBFR.InvoiceLines.Any(x => x.LoyaltyDiscountAmount > 0 && x.InvoiceNumber == InvoiceNumber && 
                                                               x.PartNumber == item.PartNumber))
                                {
                                    InvoiceLine InvLine = new InvoiceLine();
                                    InvLine = DBFR.InvoiceLines.Where(x => x.LoyaltyDiscountAmount > 0 && x.InvoiceNumber == InvoiceNumber && 
                                                                           x.PartNumber == item.PartNumber).FirstOrDefault();

                                    // The array has one slot per credit note line, so each bonus
                                    // line needs an extra slot, which the resize adds.
                                    Array.Resize(ref TDetail, TDetail.Length + 1);
                                    TDetail[i] = new TransDetail();
                                    TDetail[i].amount = Convert.ToInt32(InvLine.LoyaltyDiscountAmount * 100);
                                    TDetail[i].description = "BONUS-" + InvLine.Description;
                                    TDetail[i].linenumber = i + 1;
                                    TDetail[i].accrualPomotionId = "WGIF";
                                    TDetail[i].quantity = 1;
                                    NewTotalProdAmount += TDetail[i].amount;
                                    i++;
                                }
                            }
                        }
                    }
                    if (i > 0)
                    {
                        string CreditNum = System.Text.RegularExpressions.Regex.Replace(CreditNoteNumber, "[A-Za-z ]", "");
                        double CreditNo = double.Parse(CreditNum);
                        LTH = new ClientLoadTransactionHeader();
                        LTH.amount = NewTotalProdAmount;
                        LTH.attendant = melvinix.PubClass.PUserName;
                        LTH.authkey = uniqueid;
                        LTH.apiid = Config.ApiId;
                        LTH.cardNumber = LoyaltyCardNumber;
                        LTH.language = "en";
                        LTH.receiptDateTime = DateTime.Now;
                        LTH.receiptNumber = Convert.ToInt32(CreditNo).ToString();
                        LTH.sequenceNumber = Convert.ToInt32(CreditNo);
                        LTH.terminalID = Config.TerminalID;
                        LTH.communityId = communityId.ToString();
                        LTH.productId = communityId.ToString();

                        TDetail = TDetail.Where(x => x != null).ToArray();

                        LoadTransaction LoadTrans = new LoadTransaction();
                        LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Refund);

                        Response = LoadTransaction(LoadTrans);

                        InsertLocalTransaction(CustomerNumber, CreditNoteNumber, Response, LTH, TDetail, transactionTypes.Refund);
                    }
                }
            }

            // Disposes the last context created in the loop, or the first one when no line reached
            // that point.
            DB.Dispose();
            return Response;
        }
        /// <summary>
        /// Sends a Refund of one REFUND DUPLICATE line under the receipt number with 3 appended.
        /// The service receives TotProdAmount, and the local header row receives Amount in cents.
        /// </summary>
        public static string[] CreateRefundDuplicateTransaction(string ReceiptNumber, string CustomerNumber, string LoyaltyCardNumber, double Amount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            int TotalProdAmount = Convert.ToInt32(Amount * 100);
            int TotProdAmount = Convert.ToInt32(Amount * 100 / 3 * 100);
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                {
                    TDetail = new TransDetail[1];
                    TDetail[i] = new TransDetail();
                    TDetail[i].amount = TotProdAmount;
                    TDetail[i].description = "Refund Duplicate";
                    TDetail[i].linenumber = i + 1;
                    TDetail[i].productClass = Config.ProductClassID;
                    TDetail[i].productCode = "REFUND DUPLICATE";
                    TDetail[i].quantity = 1;

                    // The 3 is appended before letters are stripped, so R100 becomes R1003 and
                    // then 1003, giving receipt and sequence 1003. The local row keeps R100 as its
                    // invoice number.
                    string ReceiptNum = System.Text.RegularExpressions.Regex.Replace(ReceiptNumber+"3", "[A-Za-z ]", "");
                    double ReceiptNo = double.Parse(ReceiptNum);
                    LTH = new ClientLoadTransactionHeader();
                    LTH.amount = TotProdAmount;
                    LTH.attendant = melvinix.PubClass.PUserName;
                    LTH.authkey = uniqueid;
                    LTH.apiid = Config.ApiId;
                    LTH.cardNumber = LoyaltyCardNumber;
                    LTH.language = "en";
                    LTH.receiptDateTime = DateTime.Now;
                    LTH.receiptNumber = Convert.ToInt32(ReceiptNo).ToString();
                    LTH.sequenceNumber = Convert.ToInt32(ReceiptNo);
                    LTH.terminalID = Config.TerminalID;
                    LTH.communityId = communityId.ToString();
                    LTH.productId = communityId.ToString();

                    TDetail = TDetail.Where(x => x != null).ToArray();

                    LoadTransaction LoadTrans = new LoadTransaction();
                    LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Refund);

                    Response = LoadTransaction(LoadTrans);

                    // LTH.amount is overwritten after the send, so only the local header row
                    // carries the plain cents value, while its detail line still holds
                    // TotProdAmount.
                    LTH.amount = TotalProdAmount;
                    InsertLocalTransaction(CustomerNumber, ReceiptNumber, Response, LTH, TDetail, transactionTypes.Refund);

                }

            }
            return Response;
        }
        /// <summary>
        /// Records a Redemption locally without calling the service, with the response fixed at OK
        /// and MD REDEEMED. As in CreateRedeemTransactionFromPayment, it then creates a redemption
        /// invoice for communities other than WMAN, passing MD REDEEMED as the second argument.
        /// </summary>
        public static string[] CreateRedeemTransactionLocalOnly(string InvoiceNumber, string CustomerNumber, string MPacc, string LoyaltyCardNumber, double Amount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            int TotalProdAmount = Convert.ToInt32(Amount * 100);
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                TDetail = new TransDetail[1];
                TDetail[i] = new TransDetail();
                TDetail[i].amount = TotalProdAmount;
                TDetail[i].description = "Redemption";
                TDetail[i].linenumber = i + 1;
                TDetail[i].productClass = Config.ProductClassID;
                TDetail[i].productCode = "REDEEM";
                TDetail[i].quantity = 1;

                string Invno = System.Text.RegularExpressions.Regex.Replace(InvoiceNumber, "[A-Za-z ]", "");
                double InvoiceNo = double.Parse(Invno);
                LTH = new ClientLoadTransactionHeader();
                LTH.amount = TotalProdAmount;
                LTH.attendant = melvinix.PubClass.PUserName;
                LTH.authkey = uniqueid;
                LTH.apiid = Config.ApiId;
                LTH.cardNumber = LoyaltyCardNumber;
                LTH.language = "en";
                LTH.receiptDateTime = DateTime.Now;
                LTH.receiptNumber = Convert.ToInt32(InvoiceNo).ToString();
                LTH.sequenceNumber = Convert.ToInt32(InvoiceNo);
                LTH.terminalID = Config.TerminalID;
                LTH.communityId = communityId.ToString();
                LTH.productId = communityId.ToString();

                TDetail = TDetail.Where(x => x != null).ToArray();

                Response[0] = "OK";
                Response[1] = "MD REDEEMED";

                InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, transactionTypes.Redemption);

                // Response[0] is always OK at this point, so only the community decides whether
                // the invoice is created.
                if (Response[0] == "OK" && communityId.ToString() != "WMAN")
                {
                    clsRedemptionSale.CreateRedemptionInvoice(InvoiceNumber, Response[1]);
                }
            }
            return Response;
        }



        /// <summary>
        /// Writes one MBTransaction header and one MBTransactionDetail per line in a single
        /// SubmitChanges, which LINQ to SQL runs in one database transaction. Amount is stored in
        /// cents as sent. InvoiceNumber is whatever document number the caller passed (invoice,
        /// receipt or credit note), and detail rows link to the header only through that number.
        /// Every exception is swallowed, so a failed save goes unnoticed by the caller, which still
        /// gets the service result.
        /// </summary>
        public static void InsertLocalTransaction(string CustomerNumber, string InvoiceNumber, string[] Response, ClientLoadTransactionHeader LTH, TransDetail[] TDetail,
                                                  transactionTypes TType)
        {
            try
            {
                using (MyBonusDataContext DB = new MyBonusDataContext())
                {
                    MBConfiguration Config = new MBConfiguration();
                    Config = UniqueID.GetMBConfig();
                    MBTransaction Trans = new MBTransaction();
                    Trans.Amount = LTH.amount;
                    Trans.Attendant = LTH.attendant;
                    Trans.AuthKey = LTH.authkey;
                    Trans.CardNumber = LTH.cardNumber;
                    Trans.CustomerNumber = CustomerNumber;
                    Trans.InvoiceNumber = InvoiceNumber;
                    Trans.Language = LTH.language;
                    Trans.ReceiptDate = LTH.receiptDateTime;
                    Trans.ReceiptNumber = LTH.receiptNumber;
                    Trans.SequenceNumber = LTH.sequenceNumber;
                    Trans.TerminalID = LTH.terminalID;
                    Trans.TransactionType = TType.ToString();
                    Trans.TransactionDate = LTH.receiptDateTime;
                    Trans.Response0 = Response[0];
                    Trans.Response1 = Response[1];
                    // RedemptionInvoiceNumber starts as NA, and InvoicedDate is the time of
                    // writing.
                    Trans.RedemptionInvoiceNumber = "NA";
                    Trans.InvoicedDate = DateTime.Now;
                    // CommunityID takes productId, which the builders here set to the same
                    // Community name as communityId.
                    Trans.CommunityID = LTH.productId;

                    List<MBTransactionDetail> MBD = new List<MBTransactionDetail>();
                    foreach (TransDetail item in TDetail)
                    {
                        MBTransactionDetail TransD = new MBTransactionDetail();
                        TransD.Amount = item.amount;
                        TransD.Description = item.description;
                        TransD.InvoiceNumber = InvoiceNumber;
                        TransD.LineNumber = item.linenumber;
                        TransD.ProductClass = item.productClass == null ? "WIL1" : item.productClass;
                        TransD.ProductCode = item.productCode == null ? "LOYALTY DISC" : item.productCode;
                        TransD.Quantity = item.quantity;
                        // item.amount is an int, so both divisions truncate before rounding: 3998
                        // cents → 39 → 19 points, and 19 × .06 gives a CurrencyValue of 1.14. Any
                        // amount under 200 cents earns 0 points.
                        TransD.PointsEarned = Math.Round(Convert.ToDouble(item.amount / 100 / 2), 0);
                        TransD.CurrencyValue = TransD.PointsEarned * .06;
                        MBD.Add(TransD);
                    }

                    // The header totals are sums over the detail rows just built.
                    Trans.TotalPointsEarned = MBD.Sum(x => x.PointsEarned);
                    Trans.TotalCurrencyEarned = MBD.Sum(x => x.CurrencyValue);

                    DB.MBTransactions.InsertOnSubmit(Trans);
                    DB.MBTransactionDetails.InsertAllOnSubmit(MBD);
                    DB.SubmitChanges();
                }
            }
            catch (Exception ex)
            {
            }
        }
        /// <summary>
        /// Recalculates points and currency for the selected transactions with the same formula as
        /// InsertLocalTransaction. Any exception stops the run and is passed on to the caller, and rows already submitted
        /// stay changed.
        /// </summary>
        public static void UpdatePointsAndCurrency(transactionTypes TType, FOptions FilterOption, bool ByDate, DateTime DateFrom, DateTime DateTo)
        {
            try
            {
                using (MyBonusDataContext DB = new MyBonusDataContext())
                {
                    MBConfiguration Config = new MBConfiguration();
                    Config = UniqueID.GetMBConfig();

                    List<MBTransaction> Trans = new List<MBTransaction>();
                    // GetTransactions uses its own context and divides Amount by 100 on the
                    // objects it returns, so each row is fetched again by ID here and the stored
                    // values are used.
                    Trans = GetTransactions(TType, FilterOption, ByDate, DateFrom, DateTo);

                    foreach (MBTransaction Titem in Trans)
                    {
                        MBTransaction Trans2 = new MBTransaction();
                        Trans2 = DB.MBTransactions.Where(x => x.ID == Titem.ID).FirstOrDefault();

                        List<MBTransactionDetail> MBD = new List<MBTransactionDetail>();
                        // Details are matched only by invoice number. When several transactions
                        // share one, for example an accrual and a redemption of the same invoice,
                        // all their details are recalculated and summed into each of those
                        // headers.
                        MBD = DB.MBTransactionDetails.Where(x => x.InvoiceNumber == Titem.InvoiceNumber).ToList();

                        double TotalPointsEarned = 0;
                        double TotalCurrencyEarned = 0;


                        foreach (MBTransactionDetail Ditem in MBD)
                        {
                            MBTransactionDetail Detail = new MBTransactionDetail();
                            Detail = DB.MBTransactionDetails.Where(x => x.ID == Ditem.ID).FirstOrDefault();
                            // Uses the same truncating formula as InsertLocalTransaction: 2500
                            // cents → 25 → 12 points and 0.72 in currency.
                            Detail.PointsEarned = Math.Round(Convert.ToDouble(Ditem.Amount / 100 / 2), 0);
                            Detail.CurrencyValue = Detail.PointsEarned * .06;
                            // Each detail change is submitted at once, so an exception later in
                            // the run leaves the earlier rows updated.
                            DB.SubmitChanges();

                            TotalPointsEarned += Detail.PointsEarned;
                            TotalCurrencyEarned += Detail.CurrencyValue;
                        }

                        // The context returns the loaded detail objects as the same instances just
                        // updated, so these sums include the new values.
                        Trans2.TotalPointsEarned = MBD.Sum(x => x.PointsEarned);
                        Trans2.TotalCurrencyEarned = MBD.Sum(x => x.CurrencyValue);

                        DB.SubmitChanges();
                    }

                }
            }
            catch (Exception ex)
            {
                throw;
            }
        }
        /// <summary>
        /// Rewrites the card number of each selected transaction in its normalised form: first
        /// cleaned by General.CleanNumber, then cut to characters 10–18 when it is at least 18
        /// long, otherwise trimmed. Any exception ends the run silently, and rows already submitted
        /// keep their new value.
        /// </summary>
        public static void FixCardNumbers(transactionTypes TType, FOptions FilterOption, bool ByDate, DateTime DateFrom, DateTime DateTo)
        {
            try
            {
                using (MyBonusDataContext DB = new MyBonusDataContext())
                {
                    List<MBTransaction> Trans = new List<MBTransaction>();
                    Trans = GetTransactions(TType, FilterOption, ByDate, DateFrom, DateTo);

                    foreach (MBTransaction Titem in Trans)
                    {
                        MBTransaction Trans2 = new MBTransaction();
                        Trans2 = DB.MBTransactions.Where(x => x.ID == Titem.ID).FirstOrDefault();

                        Trans2.CardNumber = General.CleanNumber(Trans2.CardNumber);
                        // An 18-character number keeps Substring(9, 9), its last nine characters.
                        // A 20-character number keeps characters 10–18 and drops the final two.
                        // Shorter values are only trimmed.
                        Trans2.CardNumber = Trans2.CardNumber.Length >= 18 ? Trans2.CardNumber.Substring(9, 9) : Trans2.CardNumber.Trim();

                        DB.SubmitChanges();

                    }

                }
            }
            catch (Exception ex)
            {

            }
        }


        /// <summary>
        /// Sends a stored transaction again and updates the same row's auth key and response,
        /// without adding a new row. Lines come from every local detail row with InvoiceNumber, in
        /// ID order, and header values come from the MBTransaction with TransID, whose absence
        /// throws NullReferenceException. Returns [null, null] when there are no lines and the type
        /// is not Redemption.
        /// </summary>
        public static string[] ResubmitTransaction(string InvoiceNumber, string LoyaltyCardNumber, int TransID, transactionTypes TType, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();
            // The auth key is derived again from the LoyaltyCardNumber argument, while the card
            // number sent comes from the stored row.
            string uniqueid = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, Config.AuthKStart, Config.AuthKEnd);

            int i = 0;
            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                List<MBTransactionDetail> MBDetail = new List<MBTransactionDetail>();
                MBDetail = DB.MBTransactionDetails.Where(x => x.InvoiceNumber == InvoiceNumber).OrderBy(x => x.ID).ToList();

                MBTransaction MBT = new MBTransaction();
                MBT = DB.MBTransactions.Where(x => x.ID == TransID).OrderBy(x => x.ID).FirstOrDefault();

                TDetail = new TransDetail[MBDetail.Count];
                foreach (MBTransactionDetail item in MBDetail)
                {
                    TDetail[i] = new TransDetail();
                    TDetail[i].amount = item.Amount;
                    TDetail[i].description = item.Description;
                    TDetail[i].linenumber = item.LineNumber;
                    TDetail[i].productClass = item.ProductClass;
                    TDetail[i].productCode = item.ProductCode;
                    TDetail[i].quantity = item.Quantity;
                    i++;
                }

                // A redemption stored without detail rows is sent again as one REDEEM line for the
                // stored amount, and i is set to 1 so that the send block runs.
                if (TType == transactionTypes.Redemption && MBDetail.Count == 0)
                {
                    TDetail = new TransDetail[1];
                    TDetail[i] = new TransDetail();
                    TDetail[i].amount = (int)MBT.Amount;
                    TDetail[i].description = "Redemption";
                    TDetail[i].linenumber = i + 1;
                    TDetail[i].productClass = Config.ProductClassID;
                    TDetail[i].productCode = "REDEEM";
                    TDetail[i].quantity = 1;
                    i = 1;
                }

                if (i > 0)
                {

                    LTH = new ClientLoadTransactionHeader();
                    // Stored amounts are already in cents, so they are sent unchanged, and the
                    // cast drops any fraction.
                    LTH.amount = (int)MBT.Amount;
                    LTH.attendant = MBT.Attendant;
                    LTH.authkey = uniqueid;
                    LTH.apiid = Config.ApiId;
                    LTH.cardNumber = MBT.CardNumber;
                    LTH.language = "en";
                    LTH.receiptDateTime = MBT.ReceiptDate;
                    // The stored InvoiceNumber is used as the receipt number unchanged, letters
                    // included, whereas the first send used only its digits.
                    LTH.receiptNumber = MBT.InvoiceNumber;
                    // The sequence is multiplied by 10: a stored 1234 goes out as 12340. The
                    // stored SequenceNumber stays 1234, so sending the same row again also sends
                    // 12340.
                    LTH.sequenceNumber = MBT.SequenceNumber * 10;
                    LTH.terminalID = Config.TerminalID;
                    LTH.communityId = communityId.ToString();
                    LTH.productId = communityId.ToString();

                    TDetail = TDetail.Where(x => x != null).ToArray();

                    LoadTransaction LoadTrans = new LoadTransaction();
                    // Only Accrual, Refund, Redemption and RefundRedemption build a request. For
                    // any other type, an empty request is sent.
                    switch (TType)
                    {
                        case transactionTypes.Accrual:
                            LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Accrual);
                            break;
                        case transactionTypes.Refund:
                            LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Refund);
                            break;
                        case transactionTypes.Redemption:
                            LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.Redemption);
                            break;
                        case transactionTypes.RefundRedemption:
                            LoadTrans = CreateLoadTransaction(LTH, TDetail, transactionTypes.RefundRedemption);
                            break;
                    }

                    Response = LoadTransaction(LoadTrans);

                    //Update Transactions with Reference...
                    using (MyBonusDataContext MB = new MyBonusDataContext())
                    {
                        // A second context is used for the update. The row is fetched again by
                        // TransID and only AuthKey and the two response fields change, so the
                        // date, amount and sequence number keep their original values.
                        MBTransaction h = new MBTransaction();
                        h = MB.MBTransactions.Where(x => x.ID == TransID).FirstOrDefault();
                        h.AuthKey = uniqueid;
                        h.Response0 = Response[0];
                        h.Response1 = Response[1];
                        MB.SubmitChanges();
                    }
                }
            }

            return Response;
        }
        /// <summary>
        /// Logs one PromotionSupplier row for each pair of invoice line and active promotion on
        /// that line's part number. A promotion counts when its status is STAA and today's date
        /// lies within BeginDate and EndDate, both inclusive. Each row is submitted on its own, so
        /// an exception partway leaves earlier rows in place, and calling this twice for the same
        /// lines logs them twice.
        /// </summary>
        public static void CheckPromotionSupplier(List<InvoiceLine> InvLines)
        {
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                foreach (InvoiceLine item in InvLines)
                {
                    List<PromotionItem> PItem = DB.PromotionItems.Where(x => x.ItemCode == item.PartNumber && x.Promotion.Status == "STAA" && x.Promotion.BeginDate <= DateTime.Now.Date && x.Promotion.EndDate >= DateTime.Now.Date).ToList();
                    foreach (PromotionItem prom in PItem)
                    {
                        PromotionSupplier PSup = new PromotionSupplier();
                        PSup.AliasItemCode = item.AliasItemcode;
                        PSup.Description = item.Description;
                        PSup.InvoiceDate = DateTime.Now;
                        PSup.InvoiceNumber = item.InvoiceNumber;
                        PSup.ItemCode = prom.ItemCode;
                        // MBUnits depends on CalcMethod. PERV gives Discounted_Total ×
                        // ConversionRate ÷ BonusFactor, for example 200 × 2 ÷ 10 = 40. PERC gives
                        // Discounted_Total × 0.5 × ConversionRate, for example 200 × 0.5 × 2 =
                        // 200. GIVE gives ConversionRate with the fraction dropped, and any other
                        // method gives 0. Math.Round rounds halves to even, so 2.5 becomes 2.
                        PSup.MBUnits = prom.Promotion.CalcMethod == "PERV" ? Convert.ToInt32(Math.Round(Convert.ToDouble(item.Discounted_Total * prom.Promotion.ConversionRate / prom.Promotion.BonusFactor))) : prom.Promotion.CalcMethod == "PERC" ? Convert.ToInt32(Math.Round(Convert.ToDouble(item.Discounted_Total * .5 * prom.Promotion.ConversionRate))) : prom.Promotion.CalcMethod == "GIVE" ? (int)Convert.ToDouble(prom.Promotion.ConversionRate) : Convert.ToInt32(0);
                        PSup.PromId = prom.PromId;
                        PSup.Quantity = item.Quantity;
                        // New rows start unreconciled, with ReconRef set to NA.
                        PSup.Recon = false;
                        PSup.ReconRef = "NA";
                        PSup.Supplier = prom.Supplier;
                        PSup.Total = item.Discounted_Total;
                        PSup.UnitPrice = item.UnitPrice;
                        DB.PromotionSuppliers.InsertOnSubmit(PSup);
                        DB.SubmitChanges();
                    }
                }
            }
        }
        /// <summary>
        /// Asks the service for a card's balance and returns its BalanceEnquiryResult. On success
        /// Response stays [null, null]. After a service fault, timeout or communication error it
        /// holds FAIL and a message, and an empty BalanceData is returned, so callers have to test
        /// for FAIL rather than for OK.
        /// </summary>
        public static ElviZo.LoadTransactionsService.BalanceData BalanceEnquiry(string CardNumber, out string[] Response)
        {
            ElviZo.LoadTransactionsService.BalanceData BData= new ElviZo.LoadTransactionsService.BalanceData();
            Response = new string[2];

            ElviZo.LoadTransactionsService.WSAgriBonusClient BonusClient = new ElviZo.LoadTransactionsService.WSAgriBonusClient();
            ElviZo.LoadTransactionsService.BalanceEnquiry BEquiry = new ElviZo.LoadTransactionsService.BalanceEnquiry();
            BEquiry.cardNumber = CardNumber;
            ElviZo.LoadTransactionsService.BalanceEnquiryResponse BalEnqResponse = new ElviZo.LoadTransactionsService.BalanceEnquiryResponse();
            try
            {
                BonusClient.Open();
                BalEnqResponse = BonusClient.BalanceEnquiry(BEquiry);
                string RespMessage = BalEnqResponse.BalanceEnquiryResult.StmtStatus;
                BData = BalEnqResponse.BalanceEnquiryResult;
                BonusClient.Close();

            }
            catch (FaultException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();
                BonusClient.Close();
            }
            catch (TimeoutException e)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                BonusClient.Abort();
            }
            catch (CommunicationException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();
                BonusClient.Abort();
            }

            return BData;
        }
        /// <summary>
        /// Builds one CardBalances per member found in local transactions, optionally only for
        /// cards with an InvoicedDate on or after FromDate. Each card number is cleaned and queried
        /// through clsClientRegistration.BalanceEnquiryNew, and cards whose enquiry is not OK are
        /// left out. A card's customer is the one on its first matching transaction, and the cell
        /// number comes from that customer.
        /// </summary>
        public static List<CardBalances> GetAccrualBalances(DateTime FromDate, bool Bydate)
        {
            List<CardBalances> Balances = new List<CardBalances>();

            string[] Response = new string[2];
            List<clsClientRegistration.MemberProfile> LBalances = new List<clsClientRegistration.MemberProfile>();
            using (MyBonusDataContext BDB = new MyBonusDataContext())
            {
                List<string> CardNumbers = new List<string>();
                if (Bydate)
                {
                    CardNumbers = BDB.MBTransactions.Where(x => x.InvoicedDate >= FromDate).Select(C => C.CardNumber).Distinct().ToList();
                }
                else
                {
                    CardNumbers = BDB.MBTransactions.Select(C => C.CardNumber).Distinct().ToList();
                }

                foreach (string item in CardNumbers)
                {
                    string CustomerNumber = BDB.MBTransactions.Where(x => x.CardNumber == item).Select(x => x.CustomerNumber).FirstOrDefault();
                    string CustomerCell = CustomerCommDL.GetCustCell(CustomerNumber);
                    string MemNumber = General.CleanNumber(item);
                    LBalances = new List<clsClientRegistration.MemberProfile>();
                    LBalances = ElviZo.clsClientRegistration.BalanceEnquiryNew(MemNumber, out Response);

                    CardBalances CB = new CardBalances();
                    
                    // An OK response is expected to hold at least one profile, since an empty list
                    // would throw at LBalances[0].
                    if (Response[0].ToString() == "OK")
                    {
                        CB.MembershipNumber = LBalances[0].membershipNumber;
                        CB.CardNumber = MemNumber;
                        CB.Firstname = LBalances[0].firstname;
                        CB.Lastname = LBalances[0].lastname;
                        CB.MemberStatus = LBalances[0].memberStatus;
                        CB.MemberType = LBalances[0].memberType;
                        int Tunits = 0;
                        decimal Trands = 0;
                        for (int i = 0; i < LBalances.Count; i++)
                        {
                            // MYBO entries fill the MB fields and any other community fills the WM
                            // fields. When two entries map to the same side the later one wins,
                            // but both still count in the totals. Example: MYBO with 120 units and
                            // R7.20 plus WMAN with 80 units and R4.80 give totals of 200 units and
                            // R12.00.
                            if (LBalances[i].communityId == "MYBO")
                            {
                                CB.MBbaseUnits = LBalances[i].baseUnits;
                                CB.MBusedUnits = LBalances[i].usedUnits;
                                CB.MBavailUnits = LBalances[i].availUnits;
                                CB.MBavailRands = LBalances[i].availRands;
                            }
                            else
                            {
                                CB.WMbaseUnits = LBalances[i].baseUnits;
                                CB.WMusedUnits = LBalances[i].usedUnits;
                                CB.WMavailUnits = LBalances[i].availUnits;
                                CB.WMavailRands = LBalances[i].availRands;
                            }
                            Tunits = Tunits + LBalances[i].availUnits;
                            Trands = Trands + LBalances[i].availRands;
                        }
                        CB.TotalAvailRands = Trands;
                        CB.TotalAvailUnits = Tunits;
                        CB.CellNumber = CustomerCell;
                        Balances.Add(CB);
                    }
                    else
                    {

                    }
                }
            }


            // Different stored forms of one card clean to the same member, so duplicates are
            // removed by membership number and the first entry is kept.
            Balances = Balances.GroupBy(x => x.MembershipNumber).Select(grp => grp.First()).ToList();

            return Balances;
        }
        /// <summary>
        /// Returns [units, rands] for a card. Units are the sum of availUnits, and rands are the
        /// sum of availRands. On a non-OK enquiry it shows an error box and returns
        /// zeros, so it needs a UI thread.
        /// </summary>
        public static double[] GetSMSBalances(string LoyaltyCardNumber)
        {
            string[] Response;
            double[] Response2 = new double[2];
            List<clsClientRegistration.MemberProfile> LBalances = new List<clsClientRegistration.MemberProfile>();
            // The number is cleaned before the enquiry, the same way GetAccrualBalances prepares
            // each card.
            LoyaltyCardNumber = General.CleanNumber(LoyaltyCardNumber);
            LBalances = clsClientRegistration.BalanceEnquiryNew(LoyaltyCardNumber, out Response);

            int Tunits = 0;
            decimal Trands = 0;
            if (Response[0].ToString() == "OK")
            {
                for (int i = 0; i < LBalances.Count; i++)
                {
                    Tunits = Tunits + LBalances[i].availUnits;
                    Trands = Trands + LBalances[i].availRands;
                }

            }
            else
            {
                XtraMessageBox.Show("Error Occured - " + Response[0].ToString() + " , " + Response[1].ToString(), "MyBonus Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Response2[0] = Tunits;
            Response2[1] = (double)Trands;

            return Response2;
        }
        /// <summary>
        /// Gives the same totals as the other overload but shows nothing on screen. ErrorResponse
        /// is a one-element array holding OK or ERROR, and zeros are returned on ERROR. The
        /// redemption analysis uses this overload.
        /// </summary>
        public static double[] GetSMSBalances(string LoyaltyCardNumber, out string[] ErrorResponse)
        {
            ErrorResponse = new string[1];
            string[] Response;
            double[] Response2 = new double[2];
            List<clsClientRegistration.MemberProfile> LBalances = new List<clsClientRegistration.MemberProfile>();
            LoyaltyCardNumber = General.CleanNumber(LoyaltyCardNumber);
            LBalances = clsClientRegistration.BalanceEnquiryNew(LoyaltyCardNumber, out Response);

            int Tunits = 0;
            decimal Trands = 0;
            if (Response[0].ToString() == "OK")
            {
                for (int i = 0; i < LBalances.Count; i++)
                {
                    Tunits = Tunits + LBalances[i].availUnits;
                    Trands = Trands + LBalances[i].availRands;
                }
                ErrorResponse[0] = "OK";
            }
            else
            {
                ErrorResponse[0] = "ERROR";
            }

            Response2[0] = Tunits;
            Response2[1] = (double)Trands;

            return Response2;
        }
        public static List<MBTransaction> GetCustomerTransactions(string CustomerNumber)
        {
            List<MBTransaction> Trans = new List<MBTransaction>();

            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                // ToUpper on both sides makes the match case-insensitive inside the query. Amounts
                // come back in cents, unlike GetTransactions.
                Trans = DB.MBTransactions.Where(x => x.CustomerNumber.ToUpper() == CustomerNumber.ToUpper()).ToList();
            }

            return Trans;
        }
        /// <summary>
        /// Filters local transactions by type, response and date and orders them by
        /// TransactionDate. Only Accrual, Refund and Redemption add a type filter, so any other
        /// type, RefundRedemption included, returns every type. The date range includes both ends
        /// and compares the full TransactionDate value, so a row later in the day than the time
        /// part of DateTo is excluded.
        /// </summary>
        public static List<MBTransaction> GetTransactions(transactionTypes TType, FOptions FilterOption, bool ByDate, DateTime DateFrom, DateTime DateTo)
        {
            List<MBTransaction> Trans = new List<MBTransaction>();

            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                // Starting from an always-true predicate lets each filter be AND-ed in only when
                // it applies.
                Expression<Func<MBTransaction, bool>> Pred = PredicateBuilder.True<MBTransaction>();

                switch (TType)
                {
                    case transactionTypes.Accrual:
                        Pred = Pred.And(I => I.TransactionType == "Accrual");
                        break;
                    case transactionTypes.Refund:
                        Pred = Pred.And(I => I.TransactionType == "Refund");
                        break;
                    case transactionTypes.Redemption:
                        Pred = Pred.And(I => I.TransactionType == "Redemption");
                        break;
                }

                switch (FilterOption)
                {
                    case FOptions.Completed:
                        Pred = Pred.And(I => I.Response0 == "OK");
                        break;
                    case FOptions.Failed:
                        Pred = Pred.And(I => I.Response0 == "FAIL");
                        break;
                }

                if (ByDate)
                {
                    Pred = Pred.And(I => I.TransactionDate >= DateFrom && I.TransactionDate <= DateTo);
                }

                Trans = DB.MBTransactions.Where(Pred).Select(MB => MB).OrderBy(x => x.TransactionDate).ToList();

                foreach (MBTransaction item in Trans)
                {
                    // Amounts are divided by 100 on the returned objects only. Nothing is
                    // submitted, so the database keeps cents.
                    item.Amount = item.Amount / 100;
                }

            }
            return Trans;

        }
        /// <summary>
        /// Applies the same type and response filters as GetTransactions without the date range,
        /// adds an exact card number match, and leaves amounts in cents.
        /// </summary>
        public static List<MBTransaction> GetTransactionsCardNumber(transactionTypes TType, FOptions FilterOption, string CardNumber)
        {
            List<MBTransaction> Trans = new List<MBTransaction>();

            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                Expression<Func<MBTransaction, bool>> Pred = PredicateBuilder.True<MBTransaction>();

                switch (TType)
                {
                    case transactionTypes.Accrual:
                        Pred = Pred.And(I => I.TransactionType == "Accrual");
                        break;
                    case transactionTypes.Refund:
                        Pred = Pred.And(I => I.TransactionType == "Refund");
                        break;
                    case transactionTypes.Redemption:
                        Pred = Pred.And(I => I.TransactionType == "Redemption");
                        break;
                }
                switch (FilterOption)
                {
                    case FOptions.Completed:
                        Pred = Pred.And(I => I.Response0 == "OK");
                        break;
                    case FOptions.Failed:
                        Pred = Pred.And(I => I.Response0 == "FAIL");
                        break;
                }


                Pred = Pred.And(I => I.CardNumber == CardNumber);


                Trans = DB.MBTransactions.Where(Pred).Select(MB => MB).OrderBy(x => x.TransactionDate).ToList();

            }
            return Trans;
        }
        /// <summary>
        /// True when a local transaction of any type has this InvoiceNumber.
        /// </summary>
        public static bool CheckInvoiceForTransaction(string InvoiceNumber)
        {
            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                MBTransaction Trans = new MBTransaction();
                Trans = DB.MBTransactions.Where(MBT => MBT.InvoiceNumber == InvoiceNumber).FirstOrDefault();

                return Trans != null ? true : false;
            }
        }
        /// <summary>
        /// Credit note refunds are stored with the credit note number in InvoiceNumber, so this
        /// checks whether any row of any type exists under that number.
        /// </summary>
        public static bool CheckCreditNoteForTransaction(string CreditNoteNumber, double Amount)
        {
            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                MBTransaction Trans = new MBTransaction();
                Trans = DB.MBTransactions.Where(MBT => MBT.InvoiceNumber == CreditNoteNumber).FirstOrDefault();

                return Trans != null ? true : false;
            }
        }
        /// <summary>
        /// Payment-based sends store the receipt number in InvoiceNumber, which is why that column
        /// is matched here, restricted to Accrual rows.
        /// </summary>
        public static bool CheckReceiptForAccrualTransaction(string ReceiptNumber)
        {
            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                MBTransaction Trans = new MBTransaction();
                Trans = DB.MBTransactions.Where(MBT => MBT.InvoiceNumber == ReceiptNumber && MBT.TransactionType == "Accrual").FirstOrDefault();

                return Trans != null ? true : false;
            }
        }
        /// <summary>
        /// Same lookup as above, restricted to Redemption rows.
        /// </summary>
        public static bool CheckReceiptForRedemptionTransaction(string ReceiptNumber)
        {
            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                MBTransaction Trans = new MBTransaction();
                Trans = DB.MBTransactions.Where(MBT => MBT.InvoiceNumber == ReceiptNumber && MBT.TransactionType == "Redemption").FirstOrDefault();

                return Trans != null ? true : false;
            }
        }
        /// <summary>
        /// True when the invoice header exists with Reference equal to NONE. A missing invoice
        /// gives false.
        /// </summary>
        public static bool CheckInvoiceForPayment(string InvoiceNumber)
        {
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                InvoiceHeader IH = new InvoiceHeader();
                IH = DB.InvoiceHeaders.Where(x => x.InvoiceNumber == InvoiceNumber && x.Reference == "NONE").FirstOrDefault();

                return IH != null ? true : false;
            }
        }
        /// <summary>
        /// Only agreements not marked as cancelled count.
        /// </summary>
        public static bool IsInvoiceLayByed(string InvoiceNumber)
        {
            bool Response = false;

            LayByAgreement LBADat = new LayByAgreement();
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                LBADat = DB.LayByAgreements.Where(x => x.InvoiceNumber == InvoiceNumber && x.TransCancelled == false).FirstOrDefault();
            }

            if (LBADat != null)
            {
                Response = true;
            }

            return Response;
        }
        /// <summary>
        /// Reads the flag from the first configuration row. With no rows, FirstOrDefault gives
        /// false.
        /// </summary>
        public static bool AutomateLoyaltyPoints()
        {
            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                return DB.MBConfigurations.Select(MBT => MBT.AutomateLoyaltyPoints).FirstOrDefault();
            }
        }
        /// <summary>
        /// Reads the flag from the first configuration row. With no rows, FirstOrDefault gives
        /// false.
        /// </summary>
        public static bool AllowLoyaltySMS()
        {
            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                return DB.MBConfigurations.Select(MBT => MBT.AllowSMS).FirstOrDefault();
            }
        }

        /// <summary>
        /// Reconciles loyalty paid at the till against redemptions sent to the service, with one
        /// entry per customer that has a payment with Loyalty above 0. For each customer it loads
        /// those payments, the local Redemption rows and, for each card, the WMAN statement
        /// redemptions and current balance from the member service. It then links payments to
        /// redemption rows by receipt number. The service calls per customer make run time grow
        /// with the number of customers.
        /// </summary>
        public static List<RedemptionAnalysis> GetRedemptionAnalysis()
        {
            List<RedemptionAnalysis> RedemAnal = new List<RedemptionAnalysis>();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                List<string> CustomerNumbers = new List<string>();
                CustomerNumbers = DB.Payments.Where(x => x.Loyalty > 0).Select(x => x.CustomerNumber).Distinct().ToList();

                foreach (String item in CustomerNumbers)
                {
                    RedemptionAnalysis RACust = new RedemptionAnalysis();

                    RACust.CustomerNumber = item;
                    RACust.CustomerName = Customers.GetCustName(item);
                    RACust.CustomerID = Customers.GetCustIDNumber(item);
                    RACust.ProfileCardNumber = Customers.GetLoyaltyCardNumber(item);

                    List<RedemptionPaymentRecord> RPReco = new List<RedemptionPaymentRecord>();
                    RPReco = DB.Payments.Where(x => x.CustomerNumber == item && x.Loyalty > 0).Select(x => new RedemptionPaymentRecord
                    {
                        PaymentDate = (DateTime)x.PaymentDate,
                        PaymentInvoiceNumber = x.InvoiceNumber,
                        PaymentLoyaltyAmount = x.Loyalty,
                        PaymentReceiptNumber = x.Receipt_Number,
                        PaymentReference = x.Reference,
                        PaymentType = x.Payment_Type
                    }).ToList();

                    RACust.TotalLoyaltyAmount = Math.Round(RPReco.Sum(x => x.PaymentLoyaltyAmount), 2);
                    RACust.LoyaltyCount = RPReco.Count;

                    //Now Checking for Redemptions...
                    List<MBTransaction> Redems = new List<MBTransaction>();
                    using (MyBonusDataContext MBDB = new MyBonusDataContext())
                    {
                        Redems = MBDB.MBTransactions.Where(MBT => MBT.CustomerNumber == RACust.CustomerNumber && MBT.TransactionType == "Redemption").ToList();
                    }

                    // Card numbers are normalised only in memory (cleaned, then cut to characters
                    // 10–18 when 18 or more long), so differently stored forms collapse into one
                    // card. Nothing is saved.
                    foreach (MBTransaction item2 in Redems)
                    {
                        string CardNumber = General.CleanNumber(item2.CardNumber);
                        item2.CardNumber = CardNumber.Length >= 18 ? CardNumber.Substring(9, 9) : CardNumber;
                    }

                    String[] CTNo = Redems.Select(x => x.CardNumber).Distinct().ToArray();

                    int Count1 = CTNo.Length;
                    // A customer with no redemptions is checked against the cards on their
                    // accruals instead.
                    if (Count1 == 0)
                    {
                        List<MBTransaction> Accs = new List<MBTransaction>();
                        using (MyBonusDataContext MBDB = new MyBonusDataContext())
                        {
                            Accs = MBDB.MBTransactions.Where(MBT => MBT.CustomerNumber == RACust.CustomerNumber && MBT.TransactionType == "Accrual").ToList();
                        }

                        foreach (MBTransaction item2 in Accs)
                        {
                            string Cardno = General.CleanNumber(item2.CardNumber);
                            item2.CardNumber = Cardno.Length >= 18 ? Cardno.Substring(9, 9) : Cardno;
                        }

                        CTNo = Accs.Select(x => x.CardNumber).Distinct().ToArray();
                    }

                    decimal TotRedemption = 0;
                    double[] Response = new double[2];
                    double TMBBalance = 0;
                    double TMBCurrent = 0;
                    bool Acterro = false;

                    foreach (string Ctc in CTNo)
                    {
                        string[] ErrorResponse = new string[1];
                        // GetMDLoyaltyRedemptions returns a negative rand value, which is negated
                        // below to give TotalMBRedemptionAmount.
                        TotRedemption = TotRedemption + (decimal)GetMDLoyaltyRedemptions("WMAN", Ctc);

                        Response = GetSMSBalances(Ctc, out ErrorResponse);

                        // One failed balance enquiry marks the whole customer with ClientError,
                        // and that card's zeros still go into the totals.
                        if (ErrorResponse[0] == "ERROR")
                        {
                            Acterro = true;
                        }

                        TMBBalance = TMBBalance + Response[0];
                        TMBCurrent = TMBCurrent + Response[1];
                    }

                    if (CTNo.Length > 0)
                    {
                        // Only the first card is shown, even when several were found.
                        RACust.CardNumber = CTNo[0];
                    }
                    RACust.TotalMBRedemptionAmount = (double)TotRedemption * -1;
                    RACust.CurrentBalance = TMBCurrent;
                    RACust.ClientError = Acterro;

                    double TcT = 0;
                    int TotalRedeem = 0;

                    foreach (RedemptionPaymentRecord itemR in RPReco)
                    {
                        List<MBTransaction> RedemT = new List<MBTransaction>();
                        // The first character of the payment receipt number is dropped. R1234
                        // gives 1234, which matches redemption rows whose ReceiptNumber is 1234,
                        // 812340 or 912340. A one-character receipt gives an empty string, and an
                        // empty or null receipt number throws.
                        string Seq = itemR.PaymentReceiptNumber.Substring(1, itemR.PaymentReceiptNumber.Length - 1);
                        RedemT = Redems.Where(x => x.ReceiptNumber == Seq || x.ReceiptNumber == "8" + Seq + "0" || x.ReceiptNumber == "9" + Seq + "0").ToList();
                        // RedemptionCount counts matched rows whatever their response, but only OK
                        // rows add to TotalRedemptionAmount.
                        TotalRedeem = TotalRedeem + RedemT.Count;

                        if (RedemT.Count > 0)
                        {
                            //Checking to see all the Transaction Detail for each Redemptions
                            List<RedemptionTransaction> RTran = new List<RedemptionTransaction>();
                            foreach (MBTransaction itme2 in RedemT)
                            {
                                RedemptionTransaction TranR = new RedemptionTransaction();
                                TranR.ID = itme2.ID;
                                TranR.CardNumber = itme2.CardNumber;
                                TranR.Community = itme2.CommunityID;
                                TranR.Response1 = itme2.Response0;
                                TranR.Response2 = itme2.Response1;
                                TranR.SequenceNumber = itme2.SequenceNumber.ToString();
                                TranR.TransactionDate = itme2.TransactionDate;
                                TranR.TransactionInvoiceNumber = itme2.InvoiceNumber;
                                TranR.TransactionLoyaltyAmount = itme2.Amount / 100;
                                RTran.Add(TranR);

                                if (TranR.Response1 == "OK")
                                {
                                    // Stored amounts are in cents, so an amount of 2500 adds 25 to
                                    // the total.
                                    TcT += (itme2.Amount / 100);
                                }

                            }
                            itemR.Redemptions = RTran;
                        }
                    }
                    RACust.RedemptionCount = TotalRedeem;
                    RACust.Payments = RPReco;
                    RACust.TotalRedemptionAmount = Math.Round(TcT, 2);
                    // Variance is loyalty paid minus OK redemptions, both rounded to 2 places:
                    // 100.00 paid and 75.00 redeemed give 25.00.
                    RACust.Variance = Math.Round(RACust.TotalLoyaltyAmount - RACust.TotalRedemptionAmount, 2);

                    RedemAnal.Add(RACust);

                }

            }

            return RedemAnal;
        }
        /// <summary>
        /// Single-customer form of GetRedemptionAnalysis with the same steps. It returns an entry
        /// even when the customer has no loyalty payments, and then the payment totals are 0.
        /// </summary>
        public static RedemptionAnalysis GetRedemptionAnalysisCust(string CustNumber)
        {
            RedemptionAnalysis RACust = new RedemptionAnalysis();

            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                RACust.CustomerNumber = CustNumber;
                RACust.CustomerName = Customers.GetCustName(CustNumber);
                RACust.CustomerID = Customers.GetCustIDNumber(CustNumber);
                RACust.ProfileCardNumber = Customers.GetLoyaltyCardNumber(CustNumber);

                List<RedemptionPaymentRecord> RPReco = new List<RedemptionPaymentRecord>();
                RPReco = DB.Payments.Where(x => x.CustomerNumber == CustNumber && x.Loyalty > 0).Select(x => new RedemptionPaymentRecord
                {
                    PaymentDate = (DateTime)x.PaymentDate,
                    PaymentInvoiceNumber = x.InvoiceNumber,
                    PaymentLoyaltyAmount = x.Loyalty,
                    PaymentReceiptNumber = x.Receipt_Number,
                    PaymentReference = x.Reference,
                    PaymentType = x.Payment_Type
                }).ToList();

                RACust.TotalLoyaltyAmount = Math.Round(RPReco.Sum(x => x.PaymentLoyaltyAmount), 2);
                RACust.LoyaltyCount = RPReco.Count;

                //Now Checking for Redemptions...
                List<MBTransaction> Redems = new List<MBTransaction>();
                using (MyBonusDataContext MBDB = new MyBonusDataContext())
                {
                    Redems = MBDB.MBTransactions.Where(MBT => MBT.CustomerNumber == RACust.CustomerNumber && MBT.TransactionType == "Redemption").ToList();
                }

                foreach (MBTransaction item2 in Redems)
                {
                    string CardNumber = General.CleanNumber(item2.CardNumber);
                    item2.CardNumber = CardNumber.Length >= 18 ? CardNumber.Substring(9, 9) : CardNumber;
                }

                String[] CTNo = Redems.Select(x => x.CardNumber).Distinct().ToArray();

                int Count1 = CTNo.Length;
                // With no redemptions, the cards come from the customer's accruals, as in the full
                // analysis.
                if (Count1 == 0)
                {
                    List<MBTransaction> Accs = new List<MBTransaction>();
                    using (MyBonusDataContext MBDB = new MyBonusDataContext())
                    {
                        Accs = MBDB.MBTransactions.Where(MBT => MBT.CustomerNumber == RACust.CustomerNumber && MBT.TransactionType == "Accrual").ToList();
                    }

                    foreach (MBTransaction item2 in Accs)
                    {
                        string Cardno = General.CleanNumber(item2.CardNumber);
                        item2.CardNumber = Cardno.Length >= 18 ? Cardno.Substring(9, 9) : Cardno;
                    }

                    CTNo = Accs.Select(x => x.CardNumber).Distinct().ToArray();
                }

                decimal TotRedemption = 0;
                double[] Response = new double[2];
                double TMBBalance = 0;
                double TMBCurrent = 0;
                bool Acterro = false;

                foreach (string Ctc in CTNo)
                {
                    string[] ErrorResponse = new string[1];
                    TotRedemption = TotRedemption + (decimal)GetMDLoyaltyRedemptions("WMAN", Ctc);

                    Response = GetSMSBalances(Ctc, out ErrorResponse);
                    if (ErrorResponse[0] == "ERROR")
                    {
                        Acterro = true;
                    }

                    TMBBalance = TMBBalance + Response[0];
                    TMBCurrent = TMBCurrent + Response[1];
                }

                if (CTNo.Length > 0)
                {
                    RACust.CardNumber = CTNo[0];
                }
                RACust.TotalMBRedemptionAmount = (double)TotRedemption * -1;
                RACust.CurrentBalance = TMBCurrent;
                RACust.ClientError = Acterro;

                double TcT = 0;
                int TotalRedeem = 0;

                foreach (RedemptionPaymentRecord itemR in RPReco)
                {
                    List<MBTransaction> RedemT = new List<MBTransaction>();
                    // Receipt matching drops the first character and tries the plain, 8-prefixed
                    // and 9-prefixed forms, as in GetRedemptionAnalysis.
                    string Seq = itemR.PaymentReceiptNumber.Substring(1, itemR.PaymentReceiptNumber.Length - 1);
                    RedemT = Redems.Where(x => x.ReceiptNumber == Seq || x.ReceiptNumber == "8" + Seq + "0" || x.ReceiptNumber == "9" + Seq + "0").ToList();
                    TotalRedeem = TotalRedeem + RedemT.Count;

                    if (RedemT.Count > 0)
                    {
                        //Checking to see all the Transaction Detail for each Redemptions
                        List<RedemptionTransaction> RTran = new List<RedemptionTransaction>();
                        foreach (MBTransaction itme2 in RedemT)
                        {
                            RedemptionTransaction TranR = new RedemptionTransaction();
                            TranR.ID = itme2.ID;
                            TranR.CardNumber = itme2.CardNumber;
                            TranR.Community = itme2.CommunityID;
                            TranR.Response1 = itme2.Response0;
                            TranR.Response2 = itme2.Response1;
                            TranR.SequenceNumber = itme2.SequenceNumber.ToString();
                            TranR.TransactionDate = itme2.TransactionDate;
                            TranR.TransactionInvoiceNumber = itme2.InvoiceNumber;
                            TranR.TransactionLoyaltyAmount = itme2.Amount / 100;
                            RTran.Add(TranR);

                            if (TranR.Response1 == "OK")
                            {
                                TcT += (itme2.Amount / 100);
                            }

                        }
                        itemR.Redemptions = RTran;
                    }
                }
                RACust.RedemptionCount = TotalRedeem;
                RACust.Payments = RPReco;
                RACust.TotalRedemptionAmount = Math.Round(TcT, 2);
                RACust.Variance = Math.Round(RACust.TotalLoyaltyAmount - RACust.TotalRedemptionAmount, 2);
            }

            return RACust;
        }
        /// <summary>
        /// Retrieves the member statement for one community and card and returns the sum of its
        /// negative point entries times 0.06, the factor InsertLocalTransaction uses for
        /// CurrencyValue. Example: entries of -300 and -200 points give -500 × 0.06 = -30. Entries
        /// with one promotional label are excluded, and a null statement list gives 0.
        /// </summary>
        public static double GetMDLoyaltyRedemptions(string Comm, string LoyaltyCardNumber)
        {
            double Responset = 0;
            double Result = 0;
            string[] Response;
            MemberProfileService.MemberCommObject Comm1 = new MemberProfileService.MemberCommObject();
            Comm1.membershipNumber = LoyaltyCardNumber;
            MemberProfileService.StatementRequest StatementR = new MemberProfileService.StatementRequest();
            // Limit and offset are marked as not specified, so neither is sent with the request.
            StatementR.limitSpecified = false;
            StatementR.offsetSpecified = false;
            MBConfiguration Config = new MBConfiguration();
            Config = UniqueID.GetMBConfig();

            string uniqueID = UniqueID.GetUniqueIDAPIid(Comm1.membershipNumber, Config.AuthKStart, Config.AuthKEnd);
            Comm1.uniqueId = uniqueID;
            // The session id is sent empty, and the terminal id serves as the user id.
            Comm1.sessionId = "";
            Comm1.userId = Config.TerminalID;
            Comm1.communityId = Comm.ToString();
            Comm1.productId = Comm.ToString();
            Comm1.apiId = Config.ApiId;


            MemberProfileService.MemberStatementRetrieve MStatRetr = new MemberProfileService.MemberStatementRetrieve();
            MStatRetr.memberCommObject = Comm1;
            MStatRetr.memberStatementRequest = StatementR;

            MemberProfileService.MemberStatementRetrieveResponse CStatRetr = new MemberProfileService.MemberStatementRetrieveResponse();
            Response = ElviZo.clsClientRegistration.RetrieveMemberStatement(MStatRetr, out CStatRetr);

            // A response without memberStatementResponse throws NullReferenceException here.
            if (CStatRetr.memberStatementResponse.statements != null)
            {
                Responset = CStatRetr.memberStatementResponse.statements.Where(x => x.transactionPoints < 0 && x.label != "Huntex Promo").Sum(x => x.transactionPoints);
                Result = Responset * 0.06;
            }

            return Result;
        }

        /// <summary>
        /// The PINQuestion column is the value compared with the card number.
        /// </summary>
        public static List<DuplicateLoyaltyCard> GetDuplicatesByCardNumber(string CardNumber)
        {
            List<DuplicateLoyaltyCard> DuplicateLoyaltyCards = new List<DuplicateLoyaltyCard>();

            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                DuplicateLoyaltyCards = DB.DuplicateLoyaltyCards.Where(x => x.PINQuestion == CardNumber).ToList();
            }

            return DuplicateLoyaltyCards;
        }
        /// <summary>
        /// Distinct runs inside the query, giving one entry per PINQuestion value.
        /// </summary>
        public static List<DuplicateCard> GetDuplicateCardNumberList()
        {
            List<DuplicateCard> DuplicateLoyaltyCards = new List<DuplicateCard>();

            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                DuplicateLoyaltyCards = DB.DuplicateLoyaltyCards.Select(x => new DuplicateCard
                {
                    CardNumber = x.PINQuestion
                }).Distinct().ToList();
            }

            return DuplicateLoyaltyCards;
        }

        /// <summary>
        /// The initial 0 is always overwritten, so a customer that does not exist gives null.
        /// </summary>
        public static string GetCustCardNumber(string CustomerNumber)
        {
            string Response = "0";
            using (MelvinixDataContext DB = new MelvinixDataContext())
            {
                Response = DB.Customers.Where(x => x.CustomerNumber == CustomerNumber).Select(x => x.PINQuestion).FirstOrDefault();
            }
            return Response;
        }

        /// <summary>
        /// Returns null when no row has this ID. The entity is detached once the context is
        /// disposed, so changes made to it are not saved.
        /// </summary>
        public static MBTransaction GetTransaction(int RecordID)
        {
            MBTransaction Transa = new MBTransaction();
            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                Transa = DB.MBTransactions.Where(x => x.ID == RecordID).FirstOrDefault();
            }
            return Transa;
        }

        /// <summary>
        /// ExecuteCommand sends the {0} and {1} placeholders as SQL parameters. No row changes when
        /// the ID does not exist, and no other column on the row is touched.
        /// </summary>
        public static void UpdateTransactionCardNumber(int ID, string NewCardNumber)
        {
            using (MyBonusDataContext DB = new MyBonusDataContext())
            {
                DB.ExecuteCommand("UPDATE MBTransactions set CardNumber = {0} WHERE ID = {1}", NewCardNumber, ID);
            }
        }


    }
}
