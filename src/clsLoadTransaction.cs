/*
 * Turns sales documents into loyalty service requests and keeps a local ledger of every request
 * sent. Each Create… method reads invoice, credit-note or payment data and builds TransDetail
 * lines in cents. It also builds a ClientLoadTransactionHeader whose receipt and sequence numbers
 * come from the document number. It passes both through CreateLoadTransaction and LoadTransaction,
 * then always stores the outcome with InsertLocalTransaction. The two-element string array
 * returned throughout holds a response code in slot 0 ("OK" on success, "FAIL" on a caught service
 * error) and a message or authorisation code in slot 1. Later methods read that ledger back to
 * resend entries, recompute points, fetch member balances and build redemption reconciliations
 * against payment records.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using MelvinixDataLib;
using DevExpress.XtraEditors;
using System.Windows.Forms;

namespace ElviZo
{
    public static class clsLoadTransaction
    {
        /// <summary>
        /// Built by the type initializer the first time any member of this class is touched. If
        /// constructing the service client throws, for example because its endpoint configuration
        /// cannot be read, every member of the class then fails with a TypeInitializationException.
        /// </summary>
        static readonly LoadTransactionsService.WSAgriBonusClient BonusClient = new LoadTransactionsService.WSAgriBonusClient();

        /// <summary>
        /// The member name itself is what reaches the service: the Create… methods call ToString()
        /// on it for both communityId and productId. Renaming a member therefore changes what is
        /// sent and what is stored in the local CommunityID column. WMAN is the one value that
        /// skips redemption invoice creation.
        /// </summary>
        public enum Community
        {
            WMAN,
            MYBO,
            AGRI
        }

        /// <summary>
        /// Filter used by GetTransactions and GetTransactionsCardNumber. All adds no condition,
        /// Completed keeps rows whose stored Response0 is "OK", and Failed keeps rows whose
        /// Response0 is "FAIL".
        /// </summary>
        public enum FOptions
        {
            All,
            Completed,
            Failed
        }

        /// <summary>
        /// Holds the same header fields as ClientLoadTransactionHeader, plus the service's own
        /// detail array and transaction type, so a whole request can be described in one object.
        /// </summary>
        public class ClientLoadTransaction
        {
            public int amount
            {
                get;
                set;
            }
            public string attendant
            {
                get;
                set;
            }
            public string authkey
            {
                get;
                set;
            }
            public string apiid
            {
                get;
                set;
            }
            public string cardNumber
            {
                get;
                set;
            }
            public string communityId
            {
                get;
                set;
            }
            public string language
            {
                get;
                set;
            }
            public string productId
            {
                get;
                set;
            }
            public DateTime receiptDateTime
            {
                get;
                set;
            }
            public string receiptNumber
            {
                get;
                set;
            }
            public int sequenceNumber
            {
                get;
                set;
            }
            public string terminalID
            {
                get;
                set;
            }
            public LoadTransactionsService.transactionDetail[] transactionDetails {
                get;
                set;
            }
            public LoadTransactionsService.transactionTypes type
            {
                get;
                set;
            }
        }
        
        /// <summary>
        /// Client-side header that CreateLoadTransaction copies field by field into the service
        /// request and that InsertLocalTransaction copies into the local MBTransaction row. amount
        /// is in cents: the sum of the detail amounts for document-based requests, or the payment
        /// amount times 100 for single-line requests.
        /// </summary>
        public class ClientLoadTransactionHeader
        {
            public int amount
            {
                get;
                set;
            }
            public string attendant
            {
                get;
                set;
            }
            public string authkey
            {
                get;
                set;
            }
            public string apiid
            {
                get;
                set;
            }
            public string cardNumber
            {
                get;
                set;
            }
            public string communityId
            {
                get;
                set;
            }
            public string language
            {
                get;
                set;
            }
            public string productId
            {
                get;
                set;
            }
            public DateTime receiptDateTime
            {
                get;
                set;
            }
            public string receiptNumber
            {
                get;
                set;
            }
            /// <summary>
            /// Usually the digits of the document number. It is negated for redemption refunds and
            /// taken from the receipt number with "3" appended for duplicate refunds.
            /// ResubmitTransaction sends ten times the stored value.
            /// </summary>
            public int sequenceNumber
            {
                get;
                set;
            }
            public string terminalID
            {
                get;
                set;
            }
        }

        /// <summary>
        /// One line of a request. amount is in cents and linenumber counts from 1 in the order
        /// lines were added. Bonus lines leave productCode null, and InsertLocalTransaction stores
        /// them under a fixed default code.
        /// </summary>
        public class TransDetail
        {
            public int amount
            {
                get;
                set;
            }
            public string description
            {
                get;
                set;
            }
            public int linenumber
            {
                get;
                set;
            }
            public string productClass
            {
                get;
                set;
            }
            public string productCode
            {
                get;
                set;
            }
            public int quantity
            {
                get;
                set;
            }
            /// <summary>
            /// Set only on loyalty-discount bonus lines. Ordinary sale, refund and redemption lines
            /// leave it null.
            /// </summary>
            public string accrualPomotionId
            {
                get;
                set;
            }
        }

        /// <summary>
        /// One row of the balance report built by GetAccrualBalances. The MB fields come from the
        /// member profile whose communityId is "MYBO", and the WM fields from any other profile.
        /// The Total fields sum availUnits and availRands over all of the member's profiles.
        /// </summary>
        public class CardBalances
        {
            public string CardNumber
            {
                get;
                set;
            }
            public string MembershipNumber
            {
                get;
                set;
            }
            public string MemberStatus
            {
                get;
                set;
            }
            public string MemberType
            {
                get;
                set;
            }
            public string Firstname
            {
                get;
                set;
            }
            public string Lastname
            {
                get;
                set;
            }
            public string CellNumber
            {
                get;
                set;
            }
            public decimal MBavailRands
            {
                get;
                set;
            }
            public int MBavailUnits
            {
                get;
                set;
            }
            public int MBbaseUnits
            {
                get;
                set;
            }
            public int MBusedUnits
            {
                get;
                set;
            }
            public decimal WMavailRands
            {
                get;
                set;
            }
            public int WMavailUnits
            {
                get;
                set;
            }
            public int WMbaseUnits
            {
                get;
                set;
            }
            public int WMusedUnits
            {
                get;
                set;
            }
            public int TotalAvailUnits
            {
                get;
                set;
            }
            public decimal TotalAvailRands
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Per-customer reconciliation result. TotalLoyaltyAmount sums the loyalty part of the
        /// customer's payments, TotalRedemptionAmount sums only redemptions the service answered
        /// "OK", and Variance is the first minus the second, rounded to two places. Payments is
        /// created empty by the constructor so report code can enumerate it without a null check.
        /// </summary>
        public class RedemptionAnalysis
        {
            public string CustomerNumber
            {
                get;
                set;
            }
            public string CustomerName
            {
                get;
                set;
            }
            public string CustomerID
            {
                get;
                set;
            }
            public string ProfileCardNumber
            {
                get;
                set;
            }
            public string CardNumber
            {
                get;
                set;
            }
            public double TotalLoyaltyAmount
            {
                get;
                set;
            }
            public double TotalRedemptionAmount
            {
                get;
                set;
            }
            public double TotalMBRedemptionAmount
            {
                get;
                set;
            }
            public double CurrentBalance
            {
                get;
                set;
            }
            public double Variance
            {
                get;
                set;
            }
            public int LoyaltyCount
            {
                get;
                set;
            }
            public int RedemptionCount
            {
                get;
                set;
            }
            public bool ClientError
            {
                get;
                set;
            }
            public List<RedemptionPaymentRecord> Payments
            {
                get;
                set;
            }

            public RedemptionAnalysis()
            {
                this.Payments = new List<RedemptionPaymentRecord>();
            }
        }

        /// <summary>
        /// One payment that used loyalty value, together with the local redemption transactions
        /// matched to its receipt number. Redemptions stays empty when no redemption transaction
        /// matches.
        /// </summary>
        public class RedemptionPaymentRecord
        {
            public DateTime PaymentDate
            {
                get;
                set;
            }
            public string PaymentInvoiceNumber
            {
                get;
                set;
            }
            public string PaymentType
            {
                get;
                set;
            }
            public string PaymentReceiptNumber
            {
                get;
                set;
            }
            public double PaymentLoyaltyAmount
            {
                get;
                set;
            }
            public string PaymentReference
            {
                get;
                set;
            }
            public List<RedemptionTransaction> Redemptions
            {
                get;
                set;
            }

            public RedemptionPaymentRecord()
            {
                this.Redemptions = new List<RedemptionTransaction>();
            }
        }

        /// <summary>
        /// Report view of a local redemption MBTransaction. Response1 holds the stored response
        /// code (Response0) and Response2 holds the stored message (Response1), so the numbering is
        /// shifted by one against the table.
        /// </summary>
        public class RedemptionTransaction
        {
            public int ID
            {
                get;
                set;
            }
            public DateTime TransactionDate
            {
                get;
                set;
            }
            public string TransactionInvoiceNumber
            {
                get;
                set;
            }
            public double TransactionLoyaltyAmount
            {
                get;
                set;
            }
            public string CardNumber
            {
                get;
                set;
            }
            public string SequenceNumber
            {
                get;
                set;
            }
            public string Response1
            {
                get;
                set;
            }
            public string Response2
            {
                get;
                set;
            }
            public string Community
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Wrapper for a single card number taken from the PINQuestion column of
        /// DuplicateLoyaltyCards.
        /// </summary>
        public class DuplicateCard
        {
            public string CardNumber
            {
                get;
                set;
            }
        }

        /// <summary>
        /// Sends one prepared request to the loyalty service and flattens the reply into the
        /// two-slot array every caller stores. On success, slot 0 is the service's responseCode.
        /// Slot 1 is responseMessage unless that message is an empty string, in which case it is
        /// authCode. Only fault, timeout and communication exceptions are turned into "FAIL"; any
        /// other exception propagates to the caller.
        /// </summary>
        public static string[] LoadTransaction(LoadTransactionsService.LoadTransaction LT)
        {
            string[] response = new string[2];
            // A new client is opened and closed for each call, so no channel state carries over
            // between requests.
            LoadTransactionsService.WSAgriBonusClient BonusClient = new LoadTransactionsService.WSAgriBonusClient();
            LoadTransactionsService.LoadTransactionResponse1 LR = new LoadTransactionsService.LoadTransactionResponse1();
            try
            {
                BonusClient.Open();
                LR = BonusClient.LoadTransaction(LT);
                string handcapturedresponse = LR.LoadTransactionResponse.responseMessage;
                
                response[0] = LR.LoadTransactionResponse.responseCode;
                // The test is only against the empty string: a null message counts as present, and
                // slot 1 then ends up null instead of holding the authCode.
                if (handcapturedresponse != "")
                {
                    response[1] = handcapturedresponse;
                }
                else
                {
                    response[1] = LR.LoadTransactionResponse.authCode;
                }
                BonusClient.Close();
            }
            catch (System.ServiceModel.FaultException ex)
            {
                // FaultException derives from CommunicationException, so it has to be caught
                // first; C# rejects a catch clause that an earlier clause already covers. Its full
                // ToString() text, including the stack trace, is what gets stored in Response1.
                response[0] = "FAIL";
                response[1] = ex.ToString();
                BonusClient.Close();
            }
            catch (TimeoutException ex)
            {
                // Timeouts store a fixed text instead of the exception details, so a timeout can
                // be recognised by comparing Response1 with that text.
                response[0] = "FAIL";
                response[1] = "TimeoutException";
                BonusClient.Abort();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                response[0] = "FAIL";
                response[1] = ex.ToString();
                BonusClient.Abort();
            }

            return response;
        }

        /// <summary>
        /// Copies a header and its detail lines into the service's LoadTransaction request without
        /// changing any value. The request type comes from TType, not from the header. Every
        /// element of TDetail is dereferenced, so a null entry throws NullReferenceException; that
        /// is why every caller filters nulls out before calling this.
        /// </summary>
        public static LoadTransactionsService.LoadTransaction CreateLoadTransaction(ClientLoadTransactionHeader LTH,TransDetail[] TDetail,LoadTransactionsService.transactionTypes TType)
        {
            LoadTransactionsService.LoadTransaction LT = new LoadTransactionsService.LoadTransaction();
            LT.LoadTransactionRequest = new LoadTransactionsService.loadTransactionRequest();
            LT.LoadTransactionRequest.amount = LTH.amount;
            LT.LoadTransactionRequest.attendant = LTH.attendant;
            LT.LoadTransactionRequest.authkey = LTH.authkey;
            LT.LoadTransactionRequest.apiId = LTH.apiid;
            LT.LoadTransactionRequest.cardNumber = LTH.cardNumber;
            LT.LoadTransactionRequest.communityId = LTH.communityId;
            LT.LoadTransactionRequest.language = LTH.language;
            LT.LoadTransactionRequest.productId = LTH.productId;
            LT.LoadTransactionRequest.receiptDateTime = LTH.receiptDateTime;
            LT.LoadTransactionRequest.receiptNumber = LTH.receiptNumber;
            LT.LoadTransactionRequest.sequenceNumber = LTH.sequenceNumber;
            LT.LoadTransactionRequest.terminalID = LTH.terminalID;
            LT.LoadTransactionRequest.type = TType;
            
            // The detail array is exactly as long as TDetail, and the line order is kept as given.
            LoadTransactionsService.transactionDetail[] TD = new LoadTransactionsService.transactionDetail[TDetail.Length];
            LT.LoadTransactionRequest.transactionDetails = TD;
            
            int Count = 0;
            foreach (TransDetail I in TDetail)
            {
                LT.LoadTransactionRequest.transactionDetails[Count] = new LoadTransactionsService.transactionDetail();
                LT.LoadTransactionRequest.transactionDetails[Count].amount = I.amount;
                LT.LoadTransactionRequest.transactionDetails[Count].description = I.description;
                LT.LoadTransactionRequest.transactionDetails[Count].linenumber = I.linenumber;
                LT.LoadTransactionRequest.transactionDetails[Count].productClass = I.productClass;
                LT.LoadTransactionRequest.transactionDetails[Count].productCode = I.productCode;
                LT.LoadTransactionRequest.transactionDetails[Count].quantity = I.quantity;
                LT.LoadTransactionRequest.transactionDetails[Count].accrualPomotionId = I.accrualPomotionId;
                Count += 1;
            }

            return LT;
        }

        /// <summary>
        /// Builds an earning request from an invoice stored in the database. Lines are grouped by
        /// item and price, gift cards are skipped, loyalty-discounted groups become bonus lines,
        /// and other groups earn on their net quantity. When at least one line qualifies, the
        /// request is sent, recorded locally and, on "OK", logged for supplier promotions. With no
        /// qualifying lines nothing is sent or stored and both response slots stay null.
        /// </summary>
        public static string[] CreateAccrualTransactionFromInvoice(string InvoiceNumber, string CustomerNumber, string LoyaltyCardNumber, string MPacc, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            // The auth key is derived from the card number and the configured start and end
            // values. The same derivation is repeated in every request builder in this class.
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            int TotalAmount = 0;

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                List<InvoiceLine> ItemList = new List<InvoiceLine>();
                
                try
                {
                    // Only lines whose Discount is zero are read, in ILineID order. That order
                    // decides the line numbering, because GroupBy keeps groups in the order their
                    // first member appears.
                    ItemList = (from x in FDBContext.InvoiceLines
                                where x.InvoiceNumber == InvoiceNumber && x.Discount == 0
                                orderby x.ILineID
                                select x).ToList();
                    // Lines for the same part, description, alias and unit price are merged into
                    // one detail, so repeated scans of one item go out as a single quantity.
                    var GroupedItemList = ItemList.GroupBy(x => new { x.PartNumber, x.Description, x.AliasItemcode, x.UnitPrice }).ToList();
                    // One slot per group. Groups that produce no detail leave null slots, which
                    // the null filter removes before sending.
                    TDetail = new TransDetail[GroupedItemList.Count];
                    foreach (var item in GroupedItemList)
                    {
                        // GetInventoryItemType is queried once per group. A group whose type is
                        // "GIFT CARD" neither earns nor counts towards Count.
                        if(InventoryDL.GetInventoryItemType(item.Key.PartNumber) != "GIFT CARD")
                        {
                            // If any line of the group is flagged as a loyalty discount, the whole
                            // group is sent only as a bonus line worth the summed discount
                            // amounts, and its net quantity is not sent. Example: discounts of
                            // 12.50 and 7.50 give 20.00, sent as 2000.
                            if (item.Any(x => x.IsLoyaltyDiscount))
                            {
                                TDetail[Count] = new TransDetail();
                                TDetail[Count].amount = Convert.ToInt32(item.Sum(x => x.LoyaltyDiscountAmount) * 100);
                                TDetail[Count].description = "BONUS-" + item.Key.Description;
                                TDetail[Count].linenumber = Count + 1;
                                TDetail[Count].productClass = MBConfig.ProductClassID;
                                TDetail[Count].accrualPomotionId = "WGIF";
                                TDetail[Count].quantity = 1;
                                TotalAmount += TDetail[Count].amount;
                                Count += 1;
                            }
                            else if (item.Sum(x => x.Quantity) > (double)item.Sum(x => x.CreditQty))
                            {
                                TDetail[Count] = new TransDetail();
                                // The net quantity is rounded to a whole number, halves going to
                                // the even neighbour, and priced in cents. Example: quantity 3,
                                // credit quantity 1 and unit price 12.60 give 2 × 1260 = 2520 cents.
                                // A group with no net quantity left after credits produces no
                                // line.
                                TDetail[Count].amount = Convert.ToInt32(Convert.ToInt32(item.Sum(x => x.Quantity) - (double)item.Sum(x => x.CreditQty)) * item.Key.UnitPrice * 100);
                                TDetail[Count].description = item.Key.Description;
                                TDetail[Count].linenumber = Count + 1;
                                TDetail[Count].productClass = MBConfig.ProductClassID;
                                // The alias code is sent unless it holds the literal "NA", in
                                // which case the part number is sent.
                                TDetail[Count].productCode = item.Key.AliasItemcode != "NA" ? item.Key.AliasItemcode : item.Key.PartNumber;
                                TDetail[Count].quantity = Convert.ToInt32(item.Sum(x => x.Quantity) - (double)item.Sum(x => x.CreditQty));
                                TotalAmount += TDetail[Count].amount;
                                Count += 1;
                            }
                        }
                    }
                }
                catch (Exception Ex)
                {
                    Count = 0;
                    Response[0] = "FAIL";
                    Response[1] = Ex.ToString();
                }

                // Count counts only filled details, so an invoice made of gift cards, fully
                // credited lines or discounted lines sends nothing.
                if (Count > 0)
                {
                    // Letters and spaces are stripped and the rest is parsed, so "INV 004512"
                    // becomes 4512, sent as receipt "4512" and sequence 4512. Leading zeros are
                    // lost, and any other character left over, such as a hyphen, makes
                    // double.Parse throw.
                    double InvNum = double.Parse(Regex.Replace(InvoiceNumber, "[A-Za-z ]", ""));
                    LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(TotalAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum), terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                    // Drops the unfilled trailing slots so CreateLoadTransaction never meets a
                    // null element.
                    TDetail = TDetail.Where(x => x != null).ToArray();
                    Response = LoadTransaction(CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual));
                    // The local row is written whatever the service answered, so failed requests
                    // stay in the ledger for ResubmitTransaction and the Failed filter.
                    InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual);
                    // Promotion logging gets the raw, ungrouped invoice lines, gift-card lines
                    // included, and runs only after an "OK" reply.
                    if (Response[0] == "OK")
                        CheckPromotionSupplier(ItemList);
                }
            }
            return Response;
        }

        /// <summary>
        /// Same flow as CreateAccrualTransactionFromInvoice, but for a caller-supplied list of
        /// lines, with no Discount filter and a different branch order. A group earns on its net
        /// quantity first, and only when nothing is left after credits does its loyalty discount
        /// amount, if positive, become a bonus line. Invoice-number parsing, sending, local
        /// recording and promotion logging are unchanged.
        /// </summary>
        public static string[] CreateAccrualTransactionFromInvoicePromo(string InvoiceNumber, string CustomerNumber, string LoyaltyCardNumber, string MPacc, Community communityId, List<InvoiceLine> InvLinesPromotion)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            int TotalAmount = 0;

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                List<InvoiceLine> ItemList = new List<InvoiceLine>();

                // The caller's list is used as given; FDBContext is opened but not queried here.
                ItemList = InvLinesPromotion;

                var GroupedItemList = ItemList.GroupBy(x => new { x.PartNumber, x.Description, x.AliasItemcode, x.UnitPrice }).ToList();
                TDetail = new TransDetail[GroupedItemList.Count];
                foreach (var item in GroupedItemList)
                {
                    if (InventoryDL.GetInventoryItemType(item.Key.PartNumber) != "GIFT CARD")
                    {
                        // Because net quantity is tested first, a group with units left after
                        // credits never sends its loyalty discount as a bonus line in this
                        // variant.
                        if (item.Sum(x => x.Quantity) > (double)item.Sum(x => x.CreditQty))
                        {
                            TDetail[Count] = new TransDetail();
                            TDetail[Count].amount = Convert.ToInt32(Convert.ToInt32(item.Sum(x => x.Quantity) - (double)item.Sum(x => x.CreditQty)) * item.Key.UnitPrice * 100);
                            TDetail[Count].description = item.Key.Description;
                            TDetail[Count].linenumber = Count + 1;
                            TDetail[Count].productClass = MBConfig.ProductClassID;
                            TDetail[Count].productCode = item.Key.AliasItemcode != "NA" ? item.Key.AliasItemcode : item.Key.PartNumber;
                            TDetail[Count].quantity = Convert.ToInt32(item.Sum(x => x.Quantity) - (double)item.Sum(x => x.CreditQty));
                            TotalAmount += TDetail[Count].amount;
                            Count += 1;
                        }
                        else if(item.Sum(x => x.LoyaltyDiscountAmount) > 0)
                        {
                            // Each group still fills at most one slot, so the extra slot from the
                            // resize stays null and is removed by the null filter.
                            Array.Resize(ref TDetail, TDetail.Length + 1);
                            TDetail[Count] = new TransDetail();
                            TDetail[Count].amount = Convert.ToInt32(item.Sum(x => x.LoyaltyDiscountAmount) * 100);
                            TDetail[Count].description = "BONUS-" + item.Key.Description;
                            TDetail[Count].linenumber = Count + 1;
                            TDetail[Count].productClass = MBConfig.ProductClassID;
                            TDetail[Count].accrualPomotionId = "WGIF";
                            TDetail[Count].quantity = 1;
                            TotalAmount += TDetail[Count].amount;
                            Count += 1;
                        }
                    }
                }

                if (Count > 0)
                {
                    double InvNum = double.Parse(Regex.Replace(InvoiceNumber, "[A-Za-z ]", ""));
                    LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(TotalAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum), terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                    TDetail = TDetail.Where(x => x != null).ToArray();
                    Response = LoadTransaction(CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual));
                    InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual);
                    if (Response[0] == "OK")
                        CheckPromotionSupplier(ItemList);
                }
            }
            return Response;
        }

        /// <summary>
        /// Sends only loyalty-discount bonus lines for a caller-supplied set of invoice lines.
        /// Groups without any IsLoyaltyDiscount line are ignored entirely, so ordinary sales earn
        /// nothing through this method. When no group qualifies, nothing is sent or stored and both
        /// response slots stay null.
        /// </summary>
        public static string[] CreateAccrualTransactionFromInvoiceLoyaltyDiscount(string InvoiceNumber, string CustomerNumber, string LoyaltyCardNumber, string MPacc, Community communityId, List<InvoiceLine> InvLinesPromotion)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            int TotalAmount = 0;

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                List<InvoiceLine> ItemList = new List<InvoiceLine>();

                ItemList = InvLinesPromotion;

                var GroupedItemList = ItemList.GroupBy(x => new { x.PartNumber, x.Description, x.AliasItemcode, x.UnitPrice }).ToList();
                TDetail = new TransDetail[GroupedItemList.Count];
                foreach (var item in GroupedItemList)
                {
                    if (InventoryDL.GetInventoryItemType(item.Key.PartNumber) != "GIFT CARD")
                    {
                        // The bonus amount is the summed LoyaltyDiscountAmount of the group in
                        // cents, sent with a quantity of 1 and the fixed promotion id.
                        if (item.Any(x => x.IsLoyaltyDiscount))
                        {
                            TDetail[Count] = new TransDetail();
                            TDetail[Count].amount = Convert.ToInt32(item.Sum(x => x.LoyaltyDiscountAmount) * 100);
                            TDetail[Count].description = "BONUS-" + item.Key.Description;
                            TDetail[Count].linenumber = Count + 1;
                            TDetail[Count].productClass = MBConfig.ProductClassID;
                            TDetail[Count].accrualPomotionId = "WGIF";
                            TDetail[Count].quantity = 1;
                            TotalAmount += TDetail[Count].amount;
                            Count += 1;
                        }
                    }
                }

                if (Count > 0)
                {
                    double InvNum = double.Parse(Regex.Replace(InvoiceNumber, "[A-Za-z ]", ""));
                    LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(TotalAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum), terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                    TDetail = TDetail.Where(x => x != null).ToArray();
                    Response = LoadTransaction(CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual));
                    InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual);
                    if (Response[0] == "OK")
                        CheckPromotionSupplier(ItemList);
                }
            }
            return Response;
        }

        /// <summary>
        /// Earns only on the part of an invoice not paid with loyalty value. The remainder (invoice
        /// Inclusive total minus RedemptionAmount) is handed out to item groups in invoice order
        /// until it runs out, and gift cards reduce it without earning. If the redemption covers
        /// the whole invoice, nothing is sent and both response slots stay null.
        /// </summary>
        public static string[] CreateAccrualTransactionFromInvoiceAfterRedemption(string InvoiceNumber, string CustomerNumber, string LoyaltyCardNumber, string MPacc, double RedemptionAmount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            int TotalAmount = 0;
            double RemAmount = 0;

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                //check the invoice total
                InvoiceHeader IH = new InvoiceHeader();
                // FirstOrDefault followed by .Inclusive throws NullReferenceException when no
                // header has this invoice number, and this call sits outside the try block.
                double InvTotal = Convert.ToDouble(FDBContext.InvoiceHeaders.Where(x => x.InvoiceNumber == InvoiceNumber).FirstOrDefault().Inclusive);

                //calc the remaining amount after the redemption
                RemAmount = InvTotal - RedemptionAmount;

                // Strictly greater: a redemption equal to the invoice total leaves nothing to earn
                // on and skips the whole block.
                if (InvTotal > RedemptionAmount)
                {
                    //get the invoice lines and rebuild invoice accrual
                    List<InvoiceLine> ItemList = new List<InvoiceLine>();

                    try
                    {
                        ItemList = (from x in FDBContext.InvoiceLines
                                    where x.InvoiceNumber == InvoiceNumber && x.Discount == 0
                                    orderby x.ILineID
                                    select x).ToList();
                        var GroupedItemList = ItemList.GroupBy(x => new { x.PartNumber, x.Description, x.AliasItemcode, x.UnitPrice }).ToList();
                        TDetail = new TransDetail[GroupedItemList.Count];
                        // Worked example: total 500, redemption 150, remainder 350. Group A (200)
                        // fits and leaves 150, and group B (100) fits and leaves 50. Group C (120)
                        // does not fit, so an "ACCR" line of 5000 cents takes the last 50 and sets
                        // the remainder to 0. The request total is 35000 cents. A gift-card group
                        // met earlier would have lowered the remainder by its Total first.
                        foreach (var item in GroupedItemList)
                        {
                            if (InventoryDL.GetInventoryItemType(item.Key.PartNumber) != "GIFT CARD")
                            {
                                // Whether a group fits is tested against its Total, but the amount
                                // sent and subtracted is its Discounted_Total, so the two can
                                // differ for discounted groups.
                                if (RemAmount >= item.Sum(x => x.Total))
                                {
                                    TDetail[Count] = new TransDetail();
                                    TDetail[Count].amount = Convert.ToInt32(item.Sum(x => x.Discounted_Total) * 100);
                                    TDetail[Count].description = item.Key.Description;
                                    TDetail[Count].linenumber = Count + 1;
                                    TDetail[Count].productClass = MBConfig.ProductClassID;
                                    TDetail[Count].productCode = item.Key.AliasItemcode != "NA" ? item.Key.AliasItemcode : item.Key.PartNumber;
                                    TDetail[Count].quantity = Convert.ToInt32(item.Sum(x => x.Quantity) - (double)item.Sum(x => x.CreditQty));
                                    TotalAmount += Convert.ToInt32(item.Sum(x => x.Discounted_Total) * 100);
                                    RemAmount -= (double)item.Sum(x => x.Discounted_Total);
                                    Count += 1;
                                }
                                else
                                {
                                    // Once the remainder reaches zero, or goes negative after gift
                                    // cards, later groups add nothing.
                                    if (RemAmount > 0)
                                    {
                                        TDetail[Count] = new TransDetail();
                                        // The partial line is not tied to any item: it carries the
                                        // fixed "ACCR" code and description with a quantity of 1.
                                        TDetail[Count].amount = Convert.ToInt32(RemAmount * 100);
                                        TDetail[Count].description = "ACCR";
                                        TDetail[Count].linenumber = Count + 1;
                                        TDetail[Count].productClass = MBConfig.ProductClassID;
                                        TDetail[Count].productCode = "ACCR";
                                        TDetail[Count].quantity = 1;
                                        TotalAmount += Convert.ToInt32(RemAmount * 100);
                                        RemAmount -= RemAmount;
                                        Count += 1;
                                    }
                                }
                            }
                            else
                            {
                                //minus the full gift card amount from the remaining amount
                                RemAmount -= (double)item.Sum(x => x.Total);
                            }
                        }

                        // Unlike the other invoice variants, sending and recording happen inside
                        // the try block here.
                        if (Count > 0)
                        {
                            double InvNum = double.Parse(Regex.Replace(InvoiceNumber, "[A-Za-z ]", ""));
                            LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(TotalAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum), terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                            TDetail = TDetail.Where(x => x != null).ToArray();
                            Response = LoadTransaction(CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual));
                            InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual);
                            if (Response[0] == "OK")
                                CheckPromotionSupplier(ItemList);
                        }
                    }
                    catch (Exception Ex)
                    {

                    }
                }
            }
            return Response;
        }

        /// <summary>
        /// Sends a single earning line for an account payment, with the receipt number providing
        /// the receipt and sequence numbers. There is no zero check: a zero payment still sends and
        /// records a request of 0 cents.
        /// </summary>
        public static string[] CreateAccrualTransactionFromAccountPayment(string ReceiptNumber, string CustomerNumber, string LoyaltyCardNumber, double PaymentAmount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            // Payment amounts are converted to whole cents with rounding, for example 125.50
            // becomes 12550.
            int TotalAmount = Convert.ToInt32(PaymentAmount * 100);

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                TDetail = new TransDetail[1];
                TDetail[Count] = new TransDetail();
                TDetail[Count].amount = TotalAmount;
                TDetail[Count].description = "Account Payment";
                TDetail[Count].linenumber = Count + 1;
                TDetail[Count].productClass = MBConfig.ProductClassID;
                TDetail[Count].productCode = "ACCPayment";
                TDetail[Count].quantity = 1;

                // The receipt number goes through the same letter-and-space stripping as invoice
                // numbers, so it must leave only a parsable number.
                double InvNum = double.Parse(Regex.Replace(ReceiptNumber, "[A-Za-z ]", ""));
                LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(TotalAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum), terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                TDetail = TDetail.Where(x => x != null).ToArray();
                Response = LoadTransaction(CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual));
                InsertLocalTransaction(CustomerNumber, ReceiptNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual);
            }
            return Response;
        }

        /// <summary>
        /// Sends a single redemption line for the amount paid with loyalty value and records it
        /// locally. After an "OK" reply, outside the WMAN community, it asks clsRedemptionSale to
        /// create the redemption invoice, passing Response1, which holds the service message or
        /// authorisation code.
        /// </summary>
        public static string[] CreateRedeemTransactionFromPayment(string InvoiceNumber, string CustomerNumber, string MPacc, string LoyaltyCardNumber, double Amount, Community communityId)
        {
            string[] Response = new string[2];
            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            int TotalAmount = Convert.ToInt32(Amount * 100);

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                TDetail = new TransDetail[1];
                TDetail[Count] = new TransDetail();
                TDetail[Count].amount = TotalAmount;
                TDetail[Count].description = "Redemption";
                TDetail[Count].linenumber = Count + 1;
                TDetail[Count].productClass = MBConfig.ProductClassID;
                TDetail[Count].productCode = "REDEEM";
                TDetail[Count].quantity = 1;

                double InvNum = double.Parse(Regex.Replace(InvoiceNumber, "[A-Za-z ]", ""));
                LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(TotalAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum), terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                TDetail = TDetail.Where(x => x != null).ToArray();
                Response = LoadTransaction(CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Redemption));
                InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.Redemption);
                // WMAN redemptions are sent and recorded but never get a redemption invoice.
                if (Response[0] == "OK" && communityId.ToString() != "WMAN")
                {
                    clsRedemptionSale.CreateRedemptionInvoice(InvoiceNumber, Response[1]);
                }
            }
            return Response;
        }

        /// <summary>
        /// Reverses a redemption by sending a RefundRedemption request for the given amount,
        /// recorded locally with that type. No redemption invoice is touched.
        /// </summary>
        public static string[] CreateRedeemRefundTransactionFromPayment(string InvoiceNumber, string CustomerNumber, string MPacc, string LoyaltyCardNumber, double Amount, Community communityId)
        {
            string[] Response = new string[2];
            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            int TotalAmount = Convert.ToInt32(Amount * 100);

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                TDetail = new TransDetail[1];
                TDetail[Count] = new TransDetail();
                TDetail[Count].amount = TotalAmount;
                TDetail[Count].description = "Redemption Refund";
                TDetail[Count].linenumber = Count + 1;
                TDetail[Count].productClass = MBConfig.ProductClassID;
                TDetail[Count].productCode = "REDEEM";
                TDetail[Count].quantity = 1;

                double InvNum = double.Parse(Regex.Replace(InvoiceNumber, "[A-Za-z ]", ""));
                // The sequence number is the negated invoice digits, so "INV100" sends receipt
                // "100" with sequence -100. This keeps it apart from the redemption that used +100
                // for the same invoice.
                LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(TotalAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum) * -1, terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                TDetail = TDetail.Where(x => x != null).ToArray();
                Response = LoadTransaction(CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.RefundRedemption));
                InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.RefundRedemption);
            }
            return Response;
        }

        /// <summary>
        /// Sends a single Refund line for an amount taken from a payment, numbered from the receipt
        /// like an account payment.
        /// </summary>
        public static string[] CreateRefundTransactionFromPayment(string ReceiptNumber, string CustomerNumber, string MPacc, string LoyaltyCardNumber, double Amount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            int TotalAmount = Convert.ToInt32(Amount * 100);

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                TDetail = new TransDetail[1];
                TDetail[Count] = new TransDetail();
                TDetail[Count].amount = TotalAmount;
                TDetail[Count].description = "Refund";
                TDetail[Count].linenumber = Count + 1;
                TDetail[Count].productClass =  MBConfig.ProductClassID;
                TDetail[Count].productCode = "REFUND";
                TDetail[Count].quantity = 1;

                double InvNum = double.Parse(Regex.Replace(ReceiptNumber, "[A-Za-z ]", ""));
                LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(TotalAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum), terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                TDetail = TDetail.Where(x => x != null).ToArray();
                Response = LoadTransaction(CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Refund));
                InsertLocalTransaction(CustomerNumber, ReceiptNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.Refund);
            }
            return Response;
        }

        /// <summary>
        /// Sends a refund for the items on a credit note, but only for items that already have a
        /// local detail row under the original invoice number, or that number with "9" appended.
        /// Each qualifying line is refunded at quantity times unit price and, when the original
        /// invoice line carried a loyalty discount, a matching bonus line is refunded too. The
        /// credit note number provides the receipt and sequence numbers.
        /// </summary>
        public static string[] CreateRefundTransactionFromCreditNote(string CreditNoteNumber, string CustomerNumber, string LoyaltyCardNumber, string MPacc, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MyBonusDataContext MBDBContext = new MyBonusDataContext();
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            int TotalAmount = 0;

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                CreditNoteHeader CH = new CreditNoteHeader();
                // FirstOrDefault returns null for an unknown credit note number, and reading
                // InvoiceNumber from it then throws NullReferenceException.
                CH = FDBContext.CreditNoteHeaders.Where(x => x.CreditNoteNumber == CreditNoteNumber).FirstOrDefault();
                var InvoiceNumber = CH.InvoiceNumber;
                
                //get credit note lines
                List<CreditNoteLine> CNLines = new List<CreditNoteLine>();
                // Only lines with a positive quantity are refunded, read in CNLineID order.
                CNLines = (from x in FDBContext.CreditNoteLines
                                  where x.CreditNoteNumber == CreditNoteNumber && x.Quantity > 0
                                  orderby x.CNLineID
                                  select x).ToList();
                // Starts with one slot per credit line. Since a line can add a second, bonus
                // entry, the array is grown before each bonus line is written, so Count never runs
                // past its end.
                TDetail = new TransDetail[CNLines.Count];
                foreach (CreditNoteLine item in CNLines)
                {
                    if (InventoryDL.GetInventoryItemType(item.PartNumber) != "GIFT CARD")
                    {
                        // Product codes are compared after trimming and upper-casing both sides,
                        // so case and padding differences in stored codes do not block the match,
                        // against the part number and against the alias code that the invoice line
                        // carried, under which the accrual was sent.
                        string AliasCode = FDBContext.InvoiceLines.Where(x => x.InvoiceNumber == InvoiceNumber && x.PartNumber == item.PartNumber).Select(x => x.AliasItemcode).FirstOrDefault() ?? "NA";
                        if (MBDBContext.MBTransactionDetails.Any(x => (x.InvoiceNumber == InvoiceNumber || x.InvoiceNumber == InvoiceNumber + "9") && (x.ProductCode.ToUpper().Trim() == item.PartNumber.ToUpper().Trim() || x.ProductCode.ToUpper().Trim() == AliasCode.ToUpper().Trim())))
                        {
                            TDetail[Count] = new TransDetail();
                            // Example: 2 units at 49.99 give 99.98, sent as 9998 cents with
                            // quantity 2.
                            TDetail[Count].amount = Convert.ToInt32((item.Quantity * item.Unit_Price) * 100);
                            TDetail[Count].description = item.Description;
                            TDetail[Count].linenumber = Count + 1;
                            TDetail[Count].productClass = MBConfig.ProductClassID;
                            TDetail[Count].productCode = item.PartNumber;
                            TDetail[Count].quantity = Convert.ToInt32(item.Quantity);
                            TotalAmount += Convert.ToInt32((item.Quantity * item.Unit_Price) * 100);
                            Count += 1;

                            //if loyalty discount applied, get the loyalty discount amount and add the amount to the total amount to be removed
                            if (FDBContext.InvoiceLines.Any(x => x.LoyaltyDiscountAmount > 0 && x.InvoiceNumber == InvoiceNumber && x.PartNumber == item.PartNumber))
                            {
                                InvoiceLine LineLoyaltyDiscount = new InvoiceLine();
                                // The whole LoyaltyDiscountAmount of the first matching invoice
                                // line is refunded, whatever quantity is being credited.
                                LineLoyaltyDiscount = FDBContext.InvoiceLines.Where(x => x.LoyaltyDiscountAmount > 0 && x.InvoiceNumber == InvoiceNumber && x.PartNumber == item.PartNumber).FirstOrDefault();

                                Array.Resize(ref TDetail, TDetail.Length + 1);
                                TDetail[Count] = new TransDetail();
                                TDetail[Count].amount = Convert.ToInt32(LineLoyaltyDiscount.LoyaltyDiscountAmount * 100);
                                TDetail[Count].description = "BONUS-" + LineLoyaltyDiscount.Description;
                                TDetail[Count].linenumber = Count + 1;
                                // No product class or product code is set on the bonus line, so
                                // the service receives nulls and InsertLocalTransaction stores its
                                // default class and code for it.
                                TDetail[Count].accrualPomotionId = "WGIF";
                                TDetail[Count].quantity = 1;
                                TotalAmount += TDetail[Count].amount;
                                Count += 1;
                            }
                        }
                    }
                }

                if(Count > 0)
                {
                    double InvNum = double.Parse(Regex.Replace(CreditNoteNumber, "[A-Za-z ]", ""));
                    LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(TotalAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum), terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                    TDetail = TDetail.Where(x => x != null).ToArray();
                    Response = LoadTransaction(CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Refund));
                    InsertLocalTransaction(CustomerNumber, CreditNoteNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.Refund);
                }
            }
            return Response;
        }

        /// <summary>
        /// Sends a refund for a duplicate card. The amount sent is derived from Amount, while the
        /// local header row records Amount in cents. The receipt number has "3" appended before
        /// stripping, giving a sequence number separate from the original receipt's.
        /// </summary>
        public static string[] CreateRefundDuplicateTransaction(string ReceiptNumber, string CustomerNumber, string LoyaltyCardNumber, double Amount, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            int TotalAmount = Convert.ToInt32(Amount * 100);
            // Example: Amount 30 gives TotalAmount 3000 and RefundDupAmount (3000 / 3) × 100 =
            // 100000. Once Amount exceeds about 644,245, the result no longer fits in an int and
            // Convert.ToInt32 throws OverflowException.
            int RefundDupAmount = Convert.ToInt32((((Amount * 100) / 3) * 100));

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                TDetail = new TransDetail[1];
                TDetail[Count] = new TransDetail();
                TDetail[Count].amount = RefundDupAmount;
                TDetail[Count].description = "Refund Duplicate";
                TDetail[Count].linenumber = Count + 1;
                TDetail[Count].productClass = MBConfig.ProductClassID;
                TDetail[Count].productCode = "REFUND DUPLICATE";
                TDetail[Count].quantity = 1;

                // "R1002" becomes "R10023" and then 10023.
                double InvNum = double.Parse(Regex.Replace(ReceiptNumber + "3", "[A-Za-z ]", ""));
                LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(RefundDupAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum), terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                TDetail = TDetail.Where(x => x != null).ToArray();
                Response = LoadTransaction(CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Refund));
                // This runs after the request has gone out, so only the local header's Amount
                // changes; the service and the local detail row both keep RefundDupAmount.
                LTH.amount = TotalAmount;
                InsertLocalTransaction(CustomerNumber, ReceiptNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.Refund);
            }
            return Response;
        }

        /// <summary>
        /// Records a redemption locally without contacting the service. The response is fixed to
        /// "OK" with the message "MD REDEEMED", and outside WMAN the redemption invoice is created
        /// straight away with that message.
        /// </summary>
        public static string[] CreateRedeemTransactionLocalOnly(string InvoiceNumber, string CustomerNumber, string MPacc, string LoyaltyCardNumber, double Amount, Community communityId)
        {
            string[] Response = new string[2];
            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;
            int TotalAmount = Convert.ToInt32(Amount * 100);

            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                TDetail = new TransDetail[1];
                TDetail[Count] = new TransDetail();
                TDetail[Count].amount = TotalAmount;
                TDetail[Count].description = "Redemption";
                TDetail[Count].linenumber = Count + 1;
                TDetail[Count].productClass = MBConfig.ProductClassID;
                TDetail[Count].productCode = "REDEEM";
                TDetail[Count].quantity = 1;

                double InvNum = double.Parse(Regex.Replace(InvoiceNumber, "[A-Za-z ]", ""));
                LTH = new ClientLoadTransactionHeader() { amount = Convert.ToInt32(TotalAmount), attendant = melvinix.PubClass.PUserName, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = LoyaltyCardNumber, language = "en", receiptDateTime = System.DateTime.Now, receiptNumber = Convert.ToInt32(InvNum).ToString(), sequenceNumber = Convert.ToInt32(InvNum), terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                TDetail = TDetail.Where(x => x != null).ToArray();
                // Because these slots are set right here, the "OK" test below always passes, and
                // only the community decides whether an invoice is created.
                Response[0] = "OK";
                Response[1] = "MD REDEEMED";
                InsertLocalTransaction(CustomerNumber, InvoiceNumber, Response, LTH, TDetail, LoadTransactionsService.transactionTypes.Redemption);
                if (Response[0] == "OK" && communityId.ToString() != "WMAN")
                {
                    clsRedemptionSale.CreateRedemptionInvoice(InvoiceNumber, Response[1]);
                }
            }
            return Response;
        }

        /// <summary>
        /// Writes one MBTransaction header and one MBTransactionDetail per line, with the service
        /// response, for every request built in this class. Amounts are stored in cents as sent,
        /// and points and currency are derived per line and summed into the header. Any exception
        /// in this method is caught and not passed on, so the caller still gets the service
        /// response.
        /// </summary>
        public static void InsertLocalTransaction(string CustomerNumber, string InvoiceNumber, string[] Response, ClientLoadTransactionHeader LTH,TransDetail[] TDetail, LoadTransactionsService.transactionTypes TType)
        {
            try
            {
                using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
                {
                    MBConfiguration MBConfig = new MBConfiguration();
                    MBConfig = UniqueID.GetMBConfig();
                    MBTransaction NewTrans = new MBTransaction();
                    NewTrans.Amount = LTH.amount;
                    NewTrans.Attendant = LTH.attendant;
                    NewTrans.AuthKey = LTH.authkey;
                    NewTrans.CardNumber = LTH.cardNumber;
                    NewTrans.CustomerNumber = CustomerNumber;
                    NewTrans.InvoiceNumber = InvoiceNumber;
                    NewTrans.Language = LTH.language;
                    NewTrans.ReceiptDate = LTH.receiptDateTime;
                    NewTrans.ReceiptNumber = LTH.receiptNumber;
                    NewTrans.SequenceNumber = LTH.sequenceNumber;
                    NewTrans.TerminalID = LTH.terminalID;
                    NewTrans.TransactionType = TType.ToString();
                    NewTrans.TransactionDate = LTH.receiptDateTime;
                    NewTrans.Response0 = Response[0];
                    NewTrans.Response1 = Response[1];
                    // New rows start with the literal "NA" as redemption invoice number, and
                    // InvoicedDate takes the time of the insert rather than the receipt time.
                    NewTrans.RedemptionInvoiceNumber = "NA";
                    NewTrans.InvoicedDate = DateTime.Now;
                    // CommunityID comes from productId. Every caller in this class sets productId
                    // and communityId to the same Community name.
                    NewTrans.CommunityID = LTH.productId;

                    List<MBTransactionDetail> NewTransDets = new List<MBTransactionDetail>();
                    foreach (TransDetail TDitem in TDetail)
                    {
                        MBTransactionDetail NewTransDet = new MBTransactionDetail();
                        NewTransDet.Amount = TDitem.amount;
                        NewTransDet.Description = TDitem.description;
                        // Details are tied to the header only through InvoiceNumber. Later lookups
                        // such as ResubmitTransaction and UpdatePointsAndCurrency find details by
                        // that number alone.
                        NewTransDet.InvoiceNumber = InvoiceNumber;
                        NewTransDet.LineNumber = TDitem.linenumber;
                        // Lines sent without a class or code, such as bonus lines from credit
                        // notes and loyalty bonus lines without a code, are stored with these
                        // fixed defaults.
                        NewTransDet.ProductClass = TDitem.productClass == null ? "WIL1" : TDitem.productClass;
                        NewTransDet.ProductCode = TDitem.productCode == null ? "LOYALTY DISC" : TDitem.productCode;
                        NewTransDet.Quantity = TDitem.quantity;
                        // amount is an int, so both divisions truncate before Math.Round sees the
                        // value. 2599 cents gives 25, then 12 points, and 12 × 0.06 = 0.72
                        // currency.
                        NewTransDet.PointsEarned = Math.Round(Convert.ToDouble(TDitem.amount / 100 / 2),0);
                        NewTransDet.CurrencyValue = NewTransDet.PointsEarned * 0.06;
                        NewTransDets.Add(NewTransDet);

                    }
                    NewTrans.TotalPointsEarned = NewTransDets.Sum(x => x.PointsEarned);
                    NewTrans.TotalCurrencyEarned = NewTransDets.Sum(x => x.CurrencyValue);

                    // Header and details go through one SubmitChanges, which LINQ to SQL runs in a
                    // single database transaction, so either both are saved or neither is.
                    MBDBContext.MBTransactions.InsertOnSubmit(NewTrans);
                    MBDBContext.MBTransactionDetails.InsertAllOnSubmit(NewTransDets);
                    MBDBContext.SubmitChanges();
                }
            }
            catch(Exception Ex)
            {
            }
        }

        /// <summary>
        /// Recalculates PointsEarned and CurrencyValue for the stored details of every transaction
        /// that GetTransactions selects, using the same formula as InsertLocalTransaction, and
        /// refreshes each header's totals. Each header and detail is reloaded by ID in this
        /// method's own context so the changes can be submitted.
        /// </summary>
        public static void UpdatePointsAndCurrency(LoadTransactionsService.transactionTypes TType, FOptions FilterOption, bool ByDate, DateTime DateFrom, DateTime DateTo)
        {
            try
            {
                using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
                {
                    MBConfiguration MBConfig = new MBConfiguration();
                    MBConfig = UniqueID.GetMBConfig();
                    List<MBTransaction> TransList = new List<MBTransaction>();

                    foreach (MBTransaction Trans in GetTransactions(TType, FilterOption, ByDate, DateFrom, DateTo))
                    {
                        MBTransaction NewTrans = new MBTransaction();
                        NewTrans = MBDBContext.MBTransactions.Where(x => x.ID == Trans.ID).FirstOrDefault();

                        List<MBTransactionDetail> NewTransDets = new List<MBTransactionDetail>();
                        // Details are found by InvoiceNumber only, so when several transactions
                        // share an invoice number each header's totals are summed over all of
                        // their details.
                        NewTransDets = MBDBContext.MBTransactionDetails.Where(x => x.InvoiceNumber == Trans.InvoiceNumber).ToList();

                        double TPointEarned = 0;
                        double TCurrEarned = 0;

                        foreach (MBTransactionDetail Ditem in NewTransDets)
                        {
                            MBTransactionDetail NewTransDet = new MBTransactionDetail();
                            NewTransDet = MBDBContext.MBTransactionDetails.Where(x => x.ID == Ditem.ID).FirstOrDefault();
                            // Uses the same per-line formula as InsertLocalTransaction: amount
                            // divided by 100, then by 2, rounded, with currency at 0.06 per point.
                            NewTransDet.PointsEarned = Math.Round(Convert.ToDouble(Ditem.Amount / 100 / 2), 0);
                            NewTransDet.CurrencyValue = NewTransDet.PointsEarned * 0.06;

                            // Submitting inside the loop saves each detail as soon as it is
                            // recalculated, so an exception part way through keeps the earlier
                            // updates.
                            MBDBContext.SubmitChanges();
                            TPointEarned += NewTransDet.PointsEarned;
                            TCurrEarned += NewTransDet.CurrencyValue;
                        }

                        // LINQ to SQL gives back the same tracked object for the same key within
                        // one context, so NewTransDets already holds the values just recalculated
                        // and the sums include them.
                        NewTrans.TotalPointsEarned = NewTransDets.Sum(x => x.PointsEarned);
                        NewTrans.TotalCurrencyEarned = NewTransDets.Sum(x => x.CurrencyValue);

                        MBDBContext.SubmitChanges();
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Normalises the stored card number of every transaction that GetTransactions selects and
        /// saves each change as it goes. The number is first passed through CleanNumber. Then, from
        /// 18 characters up, nine characters starting at index 9 are kept; shorter values are only
        /// trimmed. The report methods apply the same rule in memory.
        /// </summary>
        public static void FixCardNumbers(LoadTransactionsService.transactionTypes TType, FOptions FilterOption, bool ByDate, DateTime DateFrom, DateTime DateTo)
        {
            try
            {
                using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
                {
                    List<MBTransaction> TransList = new List<MBTransaction>();

                    foreach (MBTransaction Trans in GetTransactions(TType, FilterOption, ByDate, DateFrom, DateTo))
                    {
                        MBTransaction NewTrans = new MBTransaction();
                        NewTrans = MBDBContext.MBTransactions.Where(x => x.ID == Trans.ID).FirstOrDefault();

                        NewTrans.CardNumber = MelvinixDataLib.General.CleanNumber(NewTrans.CardNumber);

                        // For an 18-character value this keeps the last nine characters. For a
                        // 20-character value it keeps the 10th to 18th characters and drops the
                        // last two.
                        NewTrans.CardNumber = NewTrans.CardNumber.Length >= 18 ? NewTrans.CardNumber.Substring(9,9) : NewTrans.CardNumber.Trim();
                       
                        MBDBContext.SubmitChanges();
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Resends a stored transaction, rebuilding its lines from the detail rows under
        /// InvoiceNumber and its header from the stored row with ID TransID. Only the auth key and
        /// the two response slots of that row are updated afterwards; no new row is added. A
        /// redemption without stored details is rebuilt as one "REDEEM" line for the stored amount.
        /// </summary>
        public static string[] ResubmitTransaction(string InvoiceNumber, string LoyaltyCardNumber, int TransID, LoadTransactionsService.transactionTypes TType, Community communityId)
        {
            string[] Response = new string[2];

            ClientLoadTransactionHeader LTH = new ClientLoadTransactionHeader();
            TransDetail[] TDetail = new TransDetail[1];
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(LoyaltyCardNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            int Count = 0;

            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                List<MBTransactionDetail> MBItemList = new List<MBTransactionDetail>();
                // Every detail under the invoice number is resent, whatever transaction type it
                // was first stored with.
                MBItemList = (from x in MBDBContext.MBTransactionDetails
                              where x.InvoiceNumber == InvoiceNumber
                              orderby x.ID
                              select x).ToList();

                MBTransaction MBTrans = new MBTransaction();
                // When no row has this ID, MBTrans is null and building the header below throws
                // NullReferenceException.
                MBTrans = (from x in MBDBContext.MBTransactions
                           where x.ID == TransID
                           orderby x.ID
                           select x).FirstOrDefault();

                TDetail = new TransDetail[MBItemList.Count];

                foreach (MBTransactionDetail item in MBItemList)
                {
                    TDetail[Count] = new TransDetail();
                    TDetail[Count].amount = item.Amount;
                    TDetail[Count].description = item.Description;
                    TDetail[Count].linenumber = item.LineNumber;
                    TDetail[Count].productClass = item.ProductClass;
                    TDetail[Count].productCode = item.ProductCode;
                    TDetail[Count].quantity = item.Quantity;
                    Count += 1;
                }

                // Count is still zero here, so the single line goes into slot 0 with line number
                // 1.
                if (TType == LoadTransactionsService.transactionTypes.Redemption && MBItemList.Count == 0)
                {
                    TDetail = new TransDetail[1];
                    TDetail[Count] = new TransDetail();
                    TDetail[Count].amount = (int)MBTrans.Amount;
                    TDetail[Count].description = "Redemption";
                    TDetail[Count].linenumber = Count + 1;
                    TDetail[Count].productClass = MBConfig.ProductClassID;
                    TDetail[Count].productCode = "REDEEM";
                    TDetail[Count].quantity = 1;
                    Count = 1;
                }

                if (Count > 0)
                {
                    // The attendant, card, receipt date and amount come from the stored row, not
                    // the current session. Receipt is the full stored InvoiceNumber text, letters
                    // included, and the sequence is ten times the stored one, so 4512 is resent as
                    // 45120.
                    LTH = new ClientLoadTransactionHeader() { amount = (int)MBTrans.Amount, attendant = MBTrans.Attendant, authkey = AuthK, apiid = MBConfig.ApiId, cardNumber = MBTrans.CardNumber, language = "en", receiptDateTime = MBTrans.ReceiptDate, receiptNumber = MBTrans.InvoiceNumber, sequenceNumber = MBTrans.SequenceNumber * 10, terminalID = MBConfig.TerminalID, communityId = communityId.ToString(), productId = communityId.ToString() };
                    TDetail = TDetail.Where(x => x != null).ToArray();

                    LoadTransactionsService.LoadTransaction NewLT = new LoadTransactionsService.LoadTransaction();
                    // Only Accrual, Refund and Redemption are mapped. For any other type, NewLT
                    // stays the empty request object created above.
                    switch (TType)
                    {
                        case LoadTransactionsService.transactionTypes.Accrual:
                            NewLT = CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Accrual);
                            break;
                        case LoadTransactionsService.transactionTypes.Refund:
                            NewLT = CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Refund);
                            break;
                        case LoadTransactionsService.transactionTypes.Redemption:
                            NewLT = CreateLoadTransaction(LTH, TDetail, LoadTransactionsService.transactionTypes.Redemption);
                            break;

                    }

                    Response = LoadTransaction(NewLT);

                    // A separate context reloads the row by ID, so only AuthKey and the response
                    // columns change; amount, sequence and dates keep their original values.
                    using (MyBonusDataContext MBDBContexts = new MyBonusDataContext())
                    {
                        MBTransaction CheckTrans = new MBTransaction();
                        var LocalTrans = MBDBContexts.MBTransactions.Where(x => x.ID == TransID).FirstOrDefault();
                        LocalTrans.AuthKey = AuthK;
                        LocalTrans.Response0 = Response[0];
                        LocalTrans.Response1 = Response[1];
                        MBDBContexts.SubmitChanges();
                    }
                }
            }
            return Response;
        }

        /// <summary>
        /// Logs promotion units for invoice lines whose item is in a promotion with status "STAA"
        /// whose date range covers today. One PromotionSupplier row is written for each matching
        /// promotion item on each line, so two lines of the same item produce two rows. Rows start
        /// unreconciled, with ReconRef "NA".
        /// </summary>
        public static void CheckPromotionSupplier(List<InvoiceLine> InvLines)
        {
            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                foreach (InvoiceLine item in InvLines)
                {
                    List<PromotionItem> PromItems = new List<PromotionItem>();
                    // The dates are compared against today's date, so promotions starting or
                    // ending today both count.
                    foreach (PromotionItem PItem in FDBContext.PromotionItems.Where(x => x.ItemCode == item.PartNumber && x.Promotion.Status == "STAA" && x.Promotion.BeginDate <= DateTime.Now.Date && x.Promotion.EndDate >= DateTime.Now.Date).ToList())
                    {
                        PromotionSupplier NewPromSup = new PromotionSupplier();
                        NewPromSup.AliasItemCode = item.AliasItemcode;
                        NewPromSup.Description = item.Description;
                        NewPromSup.InvoiceDate = DateTime.Now;
                        NewPromSup.InvoiceNumber = item.InvoiceNumber;
                        NewPromSup.ItemCode = PItem.ItemCode;
                        // PERV: 300 × rate 2 / factor 10 = 60 units. PERC: 300 × 0.5 × 2 = 300
                        // units. GIVE: the conversion rate itself, truncated to an int. Any other
                        // method gives 0. Math.Round sends halves to the even neighbour, so 2.5
                        // becomes 2.
                        NewPromSup.MBUnits = PItem.Promotion.CalcMethod == "PERV" ? (int)Math.Round((double)item.Discounted_Total * (double)PItem.Promotion.ConversionRate / (double)PItem.Promotion.BonusFactor, 0) : PItem.Promotion.CalcMethod == "PERC" ? (int)Math.Round((double)item.Discounted_Total * 0.5 * (double)PItem.Promotion.ConversionRate, 0) : PItem.Promotion.CalcMethod == "GIVE" ? (int)(double)PItem.Promotion.ConversionRate : 0;
                        NewPromSup.PromId = PItem.PromId;
                        NewPromSup.Quantity = item.Quantity;
                        NewPromSup.Recon = false;
                        NewPromSup.ReconRef = "NA";
                        NewPromSup.Supplier = PItem.Supplier;
                        NewPromSup.Total = item.Discounted_Total;
                        NewPromSup.UnitPrice = item.UnitPrice;
                        FDBContext.PromotionSuppliers.InsertOnSubmit(NewPromSup);
                        // Each row is submitted on its own, so a failure part way through keeps
                        // the rows already written.
                        FDBContext.SubmitChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Asks the service for a card's balance data. On success Response stays two nulls, so
        /// callers must treat a null Response[0] as success; on a caught error it holds "FAIL" and
        /// the details. The returned BalanceData is an empty new object whenever the call fails.
        /// </summary>
        public static LoadTransactionsService.BalanceData BalanceEnquiry(string CardNumber, out string[] Response)
        {
            LoadTransactionsService.BalanceData Result = new LoadTransactionsService.BalanceData();
            Response = new string[2];
            LoadTransactionsService.WSAgriBonusClient BonusClient = new LoadTransactionsService.WSAgriBonusClient();
            LoadTransactionsService.BalanceEnquiry BE = new LoadTransactionsService.BalanceEnquiry();
            BE.cardNumber = CardNumber;
            LoadTransactionsService.BalanceEnquiryResponse BER = new LoadTransactionsService.BalanceEnquiryResponse();
            try
            {
                BonusClient.Open();
                BER = BonusClient.BalanceEnquiry(BE);
                string handcapturedresponse = BER.BalanceEnquiryResult.StmtStatus;
                // Result is replaced only on success, so the empty object created above is what a
                // caller receives after a caught error.
                Result = BER.BalanceEnquiryResult;
                BonusClient.Close();

            }
            catch (System.ServiceModel.FaultException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();
                BonusClient.Close();
            }
            catch (TimeoutException ex)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                BonusClient.Abort();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();
                BonusClient.Abort();
            }
            return Result;
        }

        /// <summary>
        /// Builds one balance row per member for every distinct card number in the local ledger,
        /// optionally only cards with transactions invoiced on or after FromDate. Each card is
        /// looked up through clsClientRegistration.BalanceEnquiryNew. Cards whose lookup does not
        /// return "OK" are left out without notice. Rows are then reduced to one per
        /// MembershipNumber, keeping the first.
        /// </summary>
        public static List<CardBalances> GetAccrualBalances(DateTime FromDate, bool Bydate)
        {
            List<CardBalances> TBalances = new List<CardBalances>();
            string[] Response = new string[2];
            List<clsClientRegistration.MemberProfile> Member = new List<clsClientRegistration.MemberProfile>();
            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                List<string> SMSCount = new List<string>();
                if (Bydate)
                {
                    // Distinct works on the raw stored strings, so one card saved in two formats
                    // is enquired twice; the MembershipNumber grouping afterwards removes the
                    // repeat.
                    SMSCount = MBDBContext.MBTransactions.Where(x => x.InvoicedDate >= FromDate).Select(C => C.CardNumber).Distinct().ToList();
                }
                else
                {
                    SMSCount = MBDBContext.MBTransactions.Select(C => C.CardNumber).Distinct().ToList();
                }
                foreach (var item in SMSCount)
                {
                    // The cell number comes from the customer on the first ledger row found for
                    // this card; a card used by several customers shows only that one.
                    string CustCell = MelvinixDataLib.CustomerCommDL.GetCustCell(MBDBContext.MBTransactions.Where(x => x.CardNumber == item).Select(x => x.CustomerNumber).FirstOrDefault());
                    var cardN = MelvinixDataLib.General.CleanNumber(item);
                    Member = new List<clsClientRegistration.MemberProfile>();
                    Member = clsClientRegistration.BalanceEnquiryNew(cardN, out Response);
                    var cBalances = new CardBalances();
                    // The identity fields are read from Member[0], so an "OK" reply with an empty
                    // profile list throws ArgumentOutOfRangeException.
                    if (Response[0].ToString() == "OK")
                    {
                        cBalances.MembershipNumber = Member[0].membershipNumber;
                        cBalances.CardNumber = cardN;
                        cBalances.Firstname = Member[0].firstname;
                        cBalances.Lastname = Member[0].lastname;
                        cBalances.MemberStatus = Member[0].memberStatus;
                        cBalances.MemberType = Member[0].memberType;
                        int BlncU = 0;
                        decimal BlncR = new decimal();
                        for (int i = 0; i < Member.Count; i++)
                        {
                            // MYBO writes the MB fields and WMAN the WM fields; the totals add
                            // every profile, AGRI included.
                            if (Member[i].communityId == "MYBO")
                            {
                                cBalances.MBbaseUnits = Member[i].baseUnits;
                                cBalances.MBusedUnits = Member[i].usedUnits;
                                cBalances.MBavailUnits = Member[i].availUnits;
                                cBalances.MBavailRands = Member[i].availRands;
                            }
                            else if (Member[i].communityId == "WMAN")
                            {
                                cBalances.WMbaseUnits = Member[i].baseUnits;
                                cBalances.WMusedUnits = Member[i].usedUnits;
                                cBalances.WMavailUnits = Member[i].availUnits;
                                cBalances.WMavailRands = Member[i].availRands;
                            }
                            BlncU += Member[i].availUnits;
                            BlncR += Member[i].availRands;

                        }
                        cBalances.TotalAvailRands = BlncR;
                        cBalances.TotalAvailUnits = BlncU;
                        cBalances.CellNumber = CustCell;
                        TBalances.Add(cBalances);
                    }
                    
                }
                //taking out duplicates here
                TBalances = TBalances.GroupBy(x => x.MembershipNumber).Select(grp => grp.First()).ToList();
            }
            return TBalances;
        }

        /// <summary>
        /// Returns a card's units in slot 0 and rands in slot 1, summed across all its member
        /// profiles: slot 0 sums availUnits and slot 1 sums availRands. When the enquiry does not
        /// return "OK", a DevExpress error box is shown and both slots are 0.
        /// </summary>
        public static double[] GetSMSBalances(string LoyaltyCardNumber)
        {
            string[] Response;
            double[] Balances = new double[2];
            List<clsClientRegistration.MemberProfile> Member = new List<clsClientRegistration.MemberProfile>();
            LoyaltyCardNumber = MelvinixDataLib.General.CleanNumber(LoyaltyCardNumber); 
            Member = clsClientRegistration.BalanceEnquiryNew(LoyaltyCardNumber, out Response);
            int BlncU = 0; decimal BlncR = new decimal();
            if (Response[0].ToString() == "OK")
            {
                for(int i = 0; i < Member.Count;i++)
                {
                    BlncU += Member[i].availUnits;
                    BlncR += Member[i].availRands;
                }
            }
            else
            {
                // This overload displays a modal message box, so it blocks until the user closes
                // it; the reporting code uses the overload with an out parameter instead.
                DevExpress.XtraEditors.XtraMessageBox.Show("Error Occured - " + Response[0].ToString() + " , " + Response[1].ToString(), "MyBonus Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            Balances[0] = BlncU;
            Balances[1] = (double)BlncR;

            return Balances;
        }

        /// <summary>
        /// Same sums as the other overload, but without any UI: failure is reported as "ERROR" in
        /// ErrorResponse[0] and the balances are 0. The redemption reports rely on this overload.
        /// </summary>
        public static double[] GetSMSBalances(string LoyaltyCardNumber, out string[] ErrorResponse)
        {
            ErrorResponse = new string[1];
            string[] Response;
            double[] Balances = new double[2];
            List<clsClientRegistration.MemberProfile> Member = new List<clsClientRegistration.MemberProfile>();
            LoyaltyCardNumber = MelvinixDataLib.General.CleanNumber(LoyaltyCardNumber);
            Member = clsClientRegistration.BalanceEnquiryNew(LoyaltyCardNumber, out Response);
            int BlncU = 0; decimal BlncR = new decimal();
            if (Response[0].ToString() == "OK")
            {
                for (int i = 0; i < Member.Count; i++)
                {
                    BlncU += Member[i].availUnits;
                    BlncR += Member[i].availRands;
                }
                ErrorResponse[0] = "OK";
            }
            else
            {
                ErrorResponse[0] = "ERROR";
            }
            Balances[0] = BlncU;
            Balances[1] = (double)BlncR;
            return Balances;
        }

        /// <summary>
        /// Upper-cases both sides so customer numbers match regardless of case. Amounts are
        /// returned in stored cents.
        /// </summary>
        public static List<MBTransaction> GetCustomerTransactions(string CustomerNumber)
        {
            List<MBTransaction> TransactionsUsed = new List<MBTransaction>();
            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                TransactionsUsed = MBDBContext.MBTransactions.Where(x => x.CustomerNumber.ToUpper() == CustomerNumber.ToUpper()).ToList();
            }
            return TransactionsUsed;
        }

        /// <summary>
        /// Builds one query from optional conditions and returns matching local transactions
        /// ordered by TransactionDate, with Amount divided by 100 on the returned objects.
        /// UpdatePointsAndCurrency and FixCardNumbers use it only to choose which IDs to reload and
        /// change.
        /// </summary>
        public static List<MBTransaction> GetTransactions(LoadTransactionsService.transactionTypes TType, FOptions FilterOption, bool ByDate, DateTime DateFrom, DateTime DateTo)
        {
            List<MBTransaction> TransactionsUsed = new List<MBTransaction>();
            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                var predicate = PredicateBuilder.True<MBTransaction>();

                // Only Accrual, Refund and Redemption add a condition. Any other type,
                // RefundRedemption included, adds none, so every transaction type is returned.
                switch (TType)
                {
                    case LoadTransactionsService.transactionTypes.Accrual:
                        predicate = predicate.And(I => I.TransactionType == "Accrual");
                        break;
                    case LoadTransactionsService.transactionTypes.Refund:
                        predicate = predicate.And(I => I.TransactionType == "Refund");
                        break;
                    case LoadTransactionsService.transactionTypes.Redemption:
                        predicate = predicate.And(I => I.TransactionType == "Redemption");
                        break;
                }

                // Because Completed matches only "OK" and Failed only "FAIL", a row stored with
                // any other response code appears only under All.
                switch (FilterOption)
                {
                    case FOptions.Completed:
                        predicate = predicate.And(I => I.Response0 == "OK");
                        break;
                    case FOptions.Failed:
                        predicate = predicate.And(I => I.Response0 == "FAIL");
                        break;
                }

                // Both ends are inclusive and include the time of day, so a DateTo at midnight
                // leaves out transactions later that day.
                if (ByDate)
                    predicate = predicate.And(I => I.TransactionDate >= DateFrom && I.TransactionDate <= DateTo);

                TransactionsUsed = (from MB in MBDBContext.MBTransactions.Where(predicate) orderby MB.TransactionDate select MB).ToList();

                // convert loyalty amounts into rand amounts
                foreach (MBTransaction trans in TransactionsUsed)
                {
                    // The division changes only the loaded objects. No SubmitChanges follows, so
                    // the stored cents stay as they are and each call divides a fresh copy.
                    trans.Amount = trans.Amount / 100;
                }
            }
            return TransactionsUsed;
        }

        /// <summary>
        /// Same type and response filters as GetTransactions, but restricted to one card number,
        /// with no date filter and with Amount left in cents.
        /// </summary>
        public static List<MBTransaction> GetTransactionsCardNumber(LoadTransactionsService.transactionTypes TType, FOptions FilterOption, string CardNumber)
        {
            List<MBTransaction> TransactionsUsed = new List<MBTransaction>();
            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                var predicate = PredicateBuilder.True<MBTransaction>();

                switch (TType)
                {
                    case LoadTransactionsService.transactionTypes.Accrual:
                        predicate = predicate.And(I => I.TransactionType == "Accrual");
                        break;
                    case LoadTransactionsService.transactionTypes.Refund:
                        predicate = predicate.And(I => I.TransactionType == "Refund");
                        break;
                    case LoadTransactionsService.transactionTypes.Redemption:
                        predicate = predicate.And(I => I.TransactionType == "Redemption");
                        break;
                }

                switch (FilterOption)
                {
                    case FOptions.Completed:
                        predicate = predicate.And(I => I.Response0 == "OK");
                        break;
                    case FOptions.Failed:
                        predicate = predicate.And(I => I.Response0 == "FAIL");
                        break;
                }

                // This is an exact string match against the stored value, so the card number must
                // be in the format it was saved in, cleaned or not.
                predicate = predicate.And(I => I.CardNumber == CardNumber);

                TransactionsUsed = (from MB in MBDBContext.MBTransactions.Where(predicate) orderby MB.TransactionDate select MB).ToList();
            }
            return TransactionsUsed;
        }

        /// <summary>
        /// True when any local transaction of any type is stored under this invoice number,
        /// whatever its response code.
        /// </summary>
        public static bool CheckInvoiceForTransaction(string InvoiceNumber)
        {
            bool result;

            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                result = (MBDBContext.MBTransactions.Where(MBT => MBT.InvoiceNumber == InvoiceNumber).FirstOrDefault() != null ? true : false);
            }

            return result;
        }

        /// <summary>
        /// True when any local transaction of any type is stored under this credit note number;
        /// only the number is compared.
        /// </summary>
        public static bool CheckCreditNoteForTransaction(string CreditNoteNumber,double Amount)
        {
            bool result;

            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                result = (MBDBContext.MBTransactions.Where(MBT => MBT.InvoiceNumber == CreditNoteNumber).FirstOrDefault() != null ? true : false);
            }

            return result;
        }

        /// <summary>
        /// True only when an Accrual row exists under this receipt number, including one that
        /// failed.
        /// </summary>
        public static bool CheckReceiptForAccrualTransaction(string ReceiptNumber)
        {
            bool result;

            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                result = (MBDBContext.MBTransactions.Where(MBT => MBT.InvoiceNumber == ReceiptNumber && MBT.TransactionType == "Accrual").FirstOrDefault() != null ? true : false);
            }

            return result;
        }

        /// <summary>
        /// True only when a Redemption row exists under this receipt number, including one that
        /// failed.
        /// </summary>
        public static bool CheckReceiptForRedemptionTransaction(string ReceiptNumber)
        {
            bool result;

            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                result = (MBDBContext.MBTransactions.Where(MBT => MBT.InvoiceNumber == ReceiptNumber && MBT.TransactionType == "Redemption").FirstOrDefault() != null ? true : false);
            }

            return result;
        }

        /// <summary>
        /// True only when an invoice header with this number has the literal Reference "NONE"; an
        /// unknown invoice gives false.
        /// </summary>
        public static bool CheckInvoiceForPayment(string InvoiceNumber)
        {
            bool result;
            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                if (FDBContext.InvoiceHeaders.Where(IH => IH.InvoiceNumber == InvoiceNumber && IH.Reference == "NONE").FirstOrDefault() != null)
                {
                    result = true;
                }

                else
                {
                    result = false;
                }
            }
            return result;
        }

        /// <summary>
        /// True when the invoice has at least one lay-by agreement that is not marked cancelled.
        /// </summary>
        public static bool IsInvoiceLayByed(string InvoiceNumber)
        {
            bool result = false;
            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                if(FDBContext.LayByAgreements.Where(x => x.InvoiceNumber == InvoiceNumber && x.TransCancelled == false).FirstOrDefault() != null)
                {
                    result = true;
                }
            }
            return result;
        }

        /// <summary>
        /// Reads the flag from the first configuration row; with no configuration rows
        /// FirstOrDefault returns false.
        /// </summary>
        public static bool AutomateLoyaltyPoints()
        {
            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                return MBDBContext.MBConfigurations.Select(MBT => MBT.AutomateLoyaltyPoints).FirstOrDefault();
            }
        }

        /// <summary>
        /// Reads the flag from the first configuration row; with no configuration rows
        /// FirstOrDefault returns false.
        /// </summary>
        public static bool AllowLoyaltySMS()
        {
            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                return MBDBContext.MBConfigurations.Select(MBT => MBT.AllowSMS).FirstOrDefault();
            }
        }

        /// <summary>
        /// Builds a reconciliation row for every customer with at least one payment whose Loyalty
        /// is positive. Loyalty paid per receipt is compared with local redemption transactions
        /// that the service answered "OK". Card numbers come from the customer's redemption
        /// transactions, or from their accrual transactions when there are none. Balances and
        /// statement redemptions are fetched from the service for each card. Each customer costs
        /// several database and service round trips.
        /// </summary>
        public static List<RedemptionAnalysis> GetRedemptionAnalysis()
        {
            List<RedemptionAnalysis> RedemptionAnalysisResults = new List<RedemptionAnalysis>();
            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                List<string> Customers = new List<string>();
                
                // Distinct customer numbers from all payments with a positive Loyalty amount.
                foreach(string item in FDBContext.Payments.Where(x => x.Loyalty > 0).Select(x => x.CustomerNumber).Distinct().ToList())
                {
                    RedemptionAnalysis RACust = new RedemptionAnalysis();
                    RACust.CustomerNumber = item;
                    RACust.CustomerName = MelvinixDataLib.Customers.GetCustName(item);
                    RACust.CustomerID = MelvinixDataLib.Customers.GetCustIDNumber(item);
                    RACust.ProfileCardNumber = MelvinixDataLib.Customers.GetLoyaltyCardNumber(item);

                    List<RedemptionPaymentRecord> RPRecords = new List<RedemptionPaymentRecord>();
                    // One record per qualifying payment. PaymentDate is cast from the stored
                    // value, so a payment without a date fails this query.
                    RPRecords = FDBContext.Payments.Where(x => x.CustomerNumber == item && x.Loyalty > 0).Select(x => new RedemptionPaymentRecord() { PaymentDate = (DateTime)x.PaymentDate, PaymentInvoiceNumber = x.InvoiceNumber, PaymentLoyaltyAmount = x.Loyalty, PaymentReceiptNumber = x.Receipt_Number, PaymentReference = x.Reference, PaymentType = x.Payment_Type }).ToList();

                    RACust.TotalLoyaltyAmount = Math.Round(RPRecords.Sum(x => x.PaymentLoyaltyAmount),2);
                    RACust.LoyaltyCount = RPRecords.Count; 

                    List<MBTransaction> Trans = new List<MBTransaction>();
                    using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
                    {
                        // Only the customer's Redemption rows are loaded, whatever their response
                        // code; the response is checked later.
                        Trans = MBDBContext.MBTransactions.Where(MBT => MBT.CustomerNumber == RACust.CustomerNumber && MBT.TransactionType == "Redemption").ToList();
                    }
                    foreach(MBTransaction MT in Trans)
                    {
                        // Normalised with the same rule as FixCardNumbers, but only in memory; the
                        // context is already disposed, so nothing is saved.
                        var CleanCN = MelvinixDataLib.General.CleanNumber(MT.CardNumber);
                        MT.CardNumber = CleanCN.Length >= 18 ? CleanCN.Substring(9, 9) : CleanCN;
                    }

                    var CardNumbers = Trans.Select(x => x.CardNumber).Distinct().ToArray();
                    // A customer who paid with loyalty value but has no local redemption rows
                    // falls back to the cards on their accrual rows. With neither, CardNumber
                    // stays unset and the balances stay 0.
                    if(CardNumbers.Count().Equals(0))
                    {
                        List<MBTransaction> AccrualTrans = new List<MBTransaction>();
                        using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
                        {
                            AccrualTrans = MBDBContext.MBTransactions.Where(MBT => MBT.CustomerNumber == RACust.CustomerNumber && MBT.TransactionType == "Accrual").ToList();
                        }
                        foreach (MBTransaction MT in AccrualTrans)
                        {
                            var CleanCN = MelvinixDataLib.General.CleanNumber(MT.CardNumber);
                            MT.CardNumber = CleanCN.Length >= 18 ? CleanCN.Substring(9, 9) : CleanCN;
                        }
                        CardNumbers = AccrualTrans.Select(x => x.CardNumber).Distinct().ToArray();
                    }
                    double CardMDRedeemAmount = 0;
                    double[] CardBalances = new double[2];
                    double TotalBalance = 0;
                    double TotalBalanceRand = 0;
                    bool Cerror = false;
                    // Statement redemptions are always looked up under WMAN. A failed balance
                    // lookup on any card sets ClientError but still adds that card's zero
                    // balances.
                    foreach (string CN in CardNumbers)
                    {
                        string[] ErrMsg = new string[1];
                        CardMDRedeemAmount += GetMDLoyaltyRedemptions("WMAN", CN);
                        CardBalances = GetSMSBalances(CN, out ErrMsg);
                        if (ErrMsg[0] == "ERROR")
                        {
                            Cerror = true;
                        }
                        TotalBalance += CardBalances[0];
                        TotalBalanceRand += CardBalances[1];
                    }
                    if(CardNumbers.Count() > 0)
                    {
                        RACust.CardNumber = CardNumbers[0];
                    }
                    // GetMDLoyaltyRedemptions returns a negative value built from negative points,
                    // so negating it reports redemptions as a positive amount.
                    RACust.TotalMBRedemptionAmount = CardMDRedeemAmount * -1;
                    RACust.CurrentBalance = TotalBalanceRand;
                    RACust.ClientError = Cerror;
                    double RedeemedAmount = 0;
                    int TRedCount = 0;
                    foreach(RedemptionPaymentRecord PayRecord in RPRecords)
                    {
                        List<MBTransaction> RedTransact = new List<MBTransaction>();
                        // Drops the first character of the receipt number: "R12345" becomes
                        // "12345". An empty receipt number makes Substring throw
                        // ArgumentOutOfRangeException.
                        string Seq = PayRecord.PaymentReceiptNumber.Substring(1, PayRecord.PaymentReceiptNumber.Length - 1);
                        // A redemption matches when its stored ReceiptNumber is the trimmed
                        // receipt itself, or that value with "8" or "9" in front and "0" at the
                        // end, such as "8123450".
                        RedTransact = Trans.Where(x => x.ReceiptNumber == Seq || x.ReceiptNumber == "8" + Seq + "0" || x.ReceiptNumber == "9" + Seq + "0").ToList();
                        TRedCount += RedTransact.Count;
                        if (RedTransact.Count > 0)
                        {
                            List<RedemptionTransaction> RedTransList = new List<RedemptionTransaction>();
                            foreach (MBTransaction RedTrans in RedTransact)
                            {
                                RedemptionTransaction RedTransc = new RedemptionTransaction();
                                RedTransc.ID = RedTrans.ID;
                                RedTransc.CardNumber = RedTrans.CardNumber;
                                RedTransc.Community = RedTrans.CommunityID;
                                // The stored code goes into Response1 and the stored message into
                                // Response2.
                                RedTransc.Response1 = RedTrans.Response0;
                                RedTransc.Response2 = RedTrans.Response1;
                                RedTransc.SequenceNumber = RedTrans.SequenceNumber.ToString();
                                RedTransc.TransactionDate = RedTrans.TransactionDate;
                                RedTransc.TransactionInvoiceNumber = RedTrans.InvoiceNumber;
                                RedTransc.TransactionLoyaltyAmount = RedTrans.Amount / 100;
                                RedTransList.Add(RedTransc);
                                // Every match is counted in RedemptionCount and listed, but only
                                // "OK" replies add to the redeemed amount.
                                if (RedTransc.Response1 == "OK")
                                {
                                    RedeemedAmount += RedTrans.Amount / 100;
                                }
                            }
                            PayRecord.Redemptions = RedTransList;
                        }
                    }
                    RACust.RedemptionCount = TRedCount;
                    RACust.Payments = RPRecords;
                    RACust.TotalRedemptionAmount = Math.Round(RedeemedAmount,2);
                    // Example: loyalty payments of 250.00 against "OK" redemptions of 200.00 give
                    // a variance of 50.00.
                    RACust.Variance = Math.Round(RACust.TotalLoyaltyAmount - RACust.TotalRedemptionAmount,2);
                    RedemptionAnalysisResults.Add(RACust);
                }
            }
            return RedemptionAnalysisResults;
        }

        /// <summary>
        /// Same steps as GetRedemptionAnalysis for one customer number. A customer without loyalty
        /// payments still gets a row, with zero totals and no payments.
        /// </summary>
        public static RedemptionAnalysis GetRedemptionAnalysisCust(string CustNumber)
        {
            RedemptionAnalysis RACust = new RedemptionAnalysis();
            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                RACust.CustomerNumber = CustNumber;
                RACust.CustomerName = MelvinixDataLib.Customers.GetCustName(CustNumber);
                RACust.CustomerID = MelvinixDataLib.Customers.GetCustIDNumber(CustNumber);
                RACust.ProfileCardNumber = MelvinixDataLib.Customers.GetLoyaltyCardNumber(CustNumber);

                List<RedemptionPaymentRecord> RPRecords = new List<RedemptionPaymentRecord>();
                RPRecords = FDBContext.Payments.Where(x => x.CustomerNumber == CustNumber && x.Loyalty > 0).Select(x => new RedemptionPaymentRecord() { PaymentDate = (DateTime)x.PaymentDate, PaymentInvoiceNumber = x.InvoiceNumber, PaymentLoyaltyAmount = x.Loyalty, PaymentReceiptNumber = x.Receipt_Number, PaymentReference = x.Reference, PaymentType = x.Payment_Type }).ToList();

                RACust.TotalLoyaltyAmount = Math.Round(RPRecords.Sum(x => x.PaymentLoyaltyAmount),2);
                RACust.LoyaltyCount = RPRecords.Count;

                List<MBTransaction> Trans = new List<MBTransaction>();
                using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
                {
                    Trans = MBDBContext.MBTransactions.Where(MBT => MBT.CustomerNumber == RACust.CustomerNumber && MBT.TransactionType == "Redemption").ToList();
                }

                foreach (MBTransaction MT in Trans)
                {
                    var CleanCN = MelvinixDataLib.General.CleanNumber(MT.CardNumber);
                    MT.CardNumber = CleanCN.Length >= 18 ? CleanCN.Substring(9, 9) : CleanCN;
                }

                var CardNumbers = Trans.Select(x => x.CardNumber).Distinct().ToArray();
                if (CardNumbers.Count().Equals(0))
                {
                    List<MBTransaction> AccrualTrans = new List<MBTransaction>();
                    using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
                    {
                        AccrualTrans = MBDBContext.MBTransactions.Where(MBT => MBT.CustomerNumber == RACust.CustomerNumber && MBT.TransactionType == "Accrual").ToList();
                    }

                    foreach (MBTransaction MT in AccrualTrans)
                    {
                        var CleanCN = MelvinixDataLib.General.CleanNumber(MT.CardNumber);
                        MT.CardNumber = CleanCN.Length >= 18 ? CleanCN.Substring(9, 9) : CleanCN;
                    }

                    CardNumbers = AccrualTrans.Select(x => x.CardNumber).Distinct().ToArray();
                }
                double CardMDRedeemAmount = 0;
                double[] CardBalances = new double[2];
                double TotalBalance = 0;
                double TotalBalanceRand = 0;
                bool Cerror = false;
                foreach (string CN in CardNumbers)
                {
                    string[] ErrMsg = new string[1];
                    CardMDRedeemAmount += GetMDLoyaltyRedemptions("WMAN", CN);
                    CardBalances = GetSMSBalances(CN, out ErrMsg);
                    if (ErrMsg[0] == "ERROR")
                    {
                        Cerror = true;
                    }
                    TotalBalance += CardBalances[0];
                    TotalBalanceRand += CardBalances[1];
                }
                if (CardNumbers.Count() > 0)
                {
                    RACust.CardNumber = CardNumbers[0];
                }
                RACust.TotalMBRedemptionAmount = CardMDRedeemAmount * -1;
                RACust.CurrentBalance = TotalBalanceRand;
                RACust.ClientError = Cerror;

                double RedeemedAmount = 0;
                int TRedCount = 0;
                foreach (RedemptionPaymentRecord PayRecord in RPRecords)
                {
                    List<MBTransaction> RedTransact = new List<MBTransaction>();
                    string Seq = PayRecord.PaymentReceiptNumber.Substring(1, PayRecord.PaymentReceiptNumber.Length - 1);
                    RedTransact = Trans.Where(x => x.ReceiptNumber == Seq || x.ReceiptNumber == "8" + Seq + "0" || x.ReceiptNumber == "9" + Seq + "0").ToList();
                    TRedCount += RedTransact.Count;

                    if (RedTransact.Count > 0)
                    {
                        List<RedemptionTransaction> RedTransList = new List<RedemptionTransaction>();
                        foreach (MBTransaction RedTrans in RedTransact)
                        {
                            RedemptionTransaction RedTransc = new RedemptionTransaction();
                            RedTransc.ID = RedTrans.ID;
                            RedTransc.CardNumber = RedTrans.CardNumber;
                            RedTransc.Community = RedTrans.CommunityID;
                            RedTransc.Response1 = RedTrans.Response0;
                            RedTransc.Response2 = RedTrans.Response1;
                            RedTransc.SequenceNumber = RedTrans.SequenceNumber.ToString();
                            RedTransc.TransactionDate = RedTrans.TransactionDate;
                            RedTransc.TransactionInvoiceNumber = RedTrans.InvoiceNumber;
                            RedTransc.TransactionLoyaltyAmount = RedTrans.Amount / 100;
                            RedTransList.Add(RedTransc);
                            if (RedTransc.Response1 == "OK")
                            {
                                RedeemedAmount += RedTrans.Amount / 100;
                            }
                        }
                        PayRecord.Redemptions = RedTransList;
                    }
                }
                RACust.RedemptionCount = TRedCount;
                RACust.Payments = RPRecords;
                RACust.TotalRedemptionAmount = Math.Round(RedeemedAmount,2);
                RACust.Variance = Math.Round(RACust.TotalLoyaltyAmount - RACust.TotalRedemptionAmount,2);
            }
            return RACust;
        }

        /// <summary>
        /// Fetches the member's statement for one community, using the card number as membership
        /// number. It returns the sum of the negative transactionPoints times 0.06, leaving out
        /// entries with one specific label, so the result is 0 or negative. When the response has
        /// no statements list, the result is 0.
        /// </summary>
        public static double GetMDLoyaltyRedemptions(string Comm, string LoyaltyCardNumber)
        {
            double Results = 0;
            ElviZo.MemberProfileService.MemberCommObject mmobj = new MemberProfileService.MemberCommObject();
            mmobj.membershipNumber = LoyaltyCardNumber;
            ElviZo.MemberProfileService.StatementRequest Request = new ElviZo.MemberProfileService.StatementRequest();
            // Leaving the Specified flags false means the proxy leaves limit and offset out of the
            // request.
            Request.limitSpecified = false;
            Request.offsetSpecified = false;
            MBConfiguration MBConfig = new MBConfiguration();
            MBConfig = UniqueID.GetMBConfig();
            string AuthK = UniqueID.GetUniqueIDAPIid(mmobj.membershipNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            mmobj.uniqueId = AuthK;
            mmobj.sessionId = "";
            mmobj.userId = MBConfig.TerminalID;
            mmobj.communityId = Comm.ToString();
            mmobj.productId = Comm.ToString();
            mmobj.apiId = MBConfig.ApiId;
            ElviZo.MemberProfileService.MemberStatementRetrieve mstatementret = new MemberProfileService.MemberStatementRetrieve();
            mstatementret.memberCommObject = mmobj;
            mstatementret.memberStatementRequest = Request;

            ElviZo.MemberProfileService.MemberStatementRetrieveResponse mstatementresponse = new MemberProfileService.MemberStatementRetrieveResponse();
            // The response comes back through the out parameter.
            clsClientRegistration.RetrieveMemberStatement(mstatementret, out mstatementresponse);
            if (mstatementresponse.memberStatementResponse.statements != null)
            {
                // Example: entries of -100, -50 and +200 points give -150 × 0.06 = -9.0.
                Results = mstatementresponse.memberStatementResponse.statements.Where(x => x.transactionPoints < 0 && x.label != "Huntex Promo").Sum(x => x.transactionPoints) * 0.06;
            }
            return Results;
        }

        /// <summary>
        /// Returns every duplicate-card row whose PINQuestion equals the given card number exactly.
        /// </summary>
        public static List<DuplicateLoyaltyCard> GetDuplicatesByCardNumber(string CardNumber)
        {
            List<DuplicateLoyaltyCard> DulpLoyals = new List<DuplicateLoyaltyCard>();
            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                DulpLoyals = MBDBContext.DuplicateLoyaltyCards.Where(x => x.PINQuestion == CardNumber).ToList();
            }
            return DulpLoyals;
        }

        /// <summary>
        /// Projects each duplicate-card row's PINQuestion into a DuplicateCard before applying
        /// Distinct.
        /// </summary>
        public static List<DuplicateCard> GetDuplicateCardNumberList()
        {
            List<DuplicateCard> DulpLoyals = new List<DuplicateCard>();
            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                DulpLoyals = MBDBContext.DuplicateLoyaltyCards.Select(x => new DuplicateCard() { CardNumber = x.PINQuestion }).Distinct().ToList();
            }
            return DulpLoyals;
        }

        /// <summary>
        /// Reads the customer's PINQuestion column as their card number. The initial "0" is always
        /// overwritten, so an unknown customer gives null.
        /// </summary>
        public static string GetCustCardNumber(string CustomerNumber)
        {
            string CardNumber = "0";
            using (MelvinixDataContext FDBContext = new MelvinixDataContext())
            {
                CardNumber = FDBContext.Customers.Where(x => x.CustomerNumber == CustomerNumber).Select(x => x.PINQuestion).FirstOrDefault();
            }
            return CardNumber;
        }

        /// <summary>
        /// Returns the row with this ID, or null when there is none. The object is read before its
        /// context is disposed.
        /// </summary>
        public static MBTransaction GetTransaction(int RecordID)
        {
            MBTransaction MBTrans = new MBTransaction();
            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                MBTrans = MBDBContext.MBTransactions.Where(x => x.ID == RecordID).FirstOrDefault();
            }
            return MBTrans;
        }

        /// <summary>
        /// LINQ to SQL turns {0} and {1} into command parameters. The update runs at once, outside
        /// change tracking, and affects only the row with this ID.
        /// </summary>
        public static void UpdateTransactionCardNumber(int ID, string NewCardNumber)
        {
            using (MyBonusDataContext MBDBContext = new MyBonusDataContext())
            {
                MBDBContext.ExecuteCommand("UPDATE MBTransactions set CardNumber = {0} WHERE ID = {1}", NewCardNumber, ID);
            }
        }
    
    }
}
