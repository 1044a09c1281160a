/*
 * Keeps a local table of loyalty-partner bonus promotions in step with a remote partner service
 * over WCF, works out the bonus shown for promoted items, and builds promotion and price lists for
 * label printing. The service calls open a fresh client and copy the response code and message
 * into a string array. They turn WCF faults, timeouts and communication errors into a "FAIL" code
 * instead of throwing. GetMBPromlist pulls the active list and then the inactive list, and hands
 * each to CheckIfInDatabase, which inserts unknown promotions or attaches a remote ID to a
 * matching local row. Local edits go through InsertPromotion, UpdatePromotion and
 * UpdatePromotionActive, each on its own short-lived LINQ to SQL context. The print builders read
 * active promotions, look up barcode, price and stock for each item, and take the earned bonus
 * from GetValuesForPromItem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElviZo.PartnerTerminalService;
using System.Data;
using System.Windows.Forms;
using MelvinixDataLib;
using System.ServiceModel;
using Promotion = MelvinixDataLib.Promotion;

namespace ElviZo
{
    /// <summary>
    /// The class is static so it can host the GetDescription extension method; its only shared
    /// state is the BonusClient field.
    /// </summary>
    public static class clsPromotions
    {
        /// <summary>
        /// Status codes. The member names are sent to the service and compared with
        /// Promotion.Status, so renaming a member changes the data that is exchanged.
        /// </summary>
        public enum ActiveOption 
        {
            STAA,
            STAI,
            PROC
        }
        /// <summary>
        /// Chooses what GetPromPrintReport lists. All gives one entry per active promotion; each
        /// other member merges every active promotion stored with one fixed conversion rate into a
        /// single entry.
        /// </summary>
        public enum PromPrintOption
        { 
            All,
            Ten,
            Fifteen,
            Twenty,
            Thirty
        }
        /// <summary>
        /// Calculation methods. The names match the CalcMethod strings that the bonus code switches
        /// on, and the Description attributes are the texts shown by GetCalcMethods and on the
        /// print headers. Numbering starts at 1, so the default value 0 has no member and no
        /// description.
        /// </summary>
        public enum CalcMethodenmum
        { 
            [System.ComponentModel.Description("Percentage of transaction value")]
            PERV = 1,
            [System.ComponentModel.Description("Percentage of bonus Units")]
            PERC,
            [System.ComponentModel.Description("Number of extra bonus points")]
            GIVE
        }
        /// <summary>
        /// Only ChangeStatus and UpdateOnly change what BuildUpdateRequest produces; every other
        /// member leaves promotionId unset in the request.
        /// </summary>
        public enum UpdateOption 
        { 
            ChangeStatus,
            ChangeCalcMethod,
            ChangeConversionRate,
            ChangeDates,
            ChangeProducts,
            NewPromotion,
            UpdateOnly
        }
        /// <summary>
        /// Calls the service's promotion list operation and returns its response. Response[0] gets
        /// the response code, and Response[1] gets the message, or the code again when the message
        /// is empty. On a fault, timeout or communication error, slot 0 is "FAIL", slot 1 describes
        /// the error, and the empty response created before the call is returned.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Maintainability", "RECS0154:Parameter is never used", Justification = "<Pending>")]
        public static PartnerPromotionListResponse GetPromotionLists(PartnerPromotionListRequest req, out string[] Response)
        {
            Response = new string[2];
            // A new client is created for each call and closed on every path, including after each
            // caught exception.
            PartnerTerminalServiceClient client = new PartnerTerminalServiceClient();

            PartnerPromotionListResponse OpResp = new PartnerPromotionListResponse();  
            listPartnerPromotions1 opPromotion = new listPartnerPromotions1();
            listPartnerPromotionsResponse1 OpPromotionResp = new listPartnerPromotionsResponse1();
            opPromotion.PartnerPromotionListRequest = req;
            try 
            {
                client.Open();
                OpResp = client.listPartnerPromotions(opPromotion).PartnerPromotionListResponse;                
                string statusMsg = OpResp.responseMessage;
                Response[0] = OpResp.responseCode;
                // A null message is also not equal to "", so Response[1] can end up null.
                if (statusMsg != "")
                {
                    Response[1] = statusMsg;
                }
                else
                {
                    Response[1] = OpResp.responseCode;
                }
                client.Close();
            }
            catch (FaultException ex)
            {
                // FaultException derives from CommunicationException, so its handler must come
                // before the CommunicationException handler; in the reverse order the code does
                // not compile.
                Response[0] = "FAIL";
                Response[1] = ex.ToString();
                client.Close();
            }
            catch (TimeoutException )
            {
                // TimeoutException is not a CommunicationException, so it needs its own handler.
                // The exception details are dropped and slot 1 holds only the text
                // "TimeoutException".
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                client.Abort();
            }
            catch (CommunicationException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();
                client.Abort();
            }
            return OpResp;
        }
        /// <summary>
        /// Builds the caller identity block that every request carries, reading the stored
        /// configuration afresh on each call. productId is always "WMAN", membershipNumber is the
        /// partner ID, and uniqueId comes from UniqueID.GetUniqueIDAPIid over the partner ID and
        /// the two AuthK values.
        /// </summary>
        public static MemberCommObject GetMemberCommObject()
        {
            MemberCommObject OP = new MemberCommObject();
            MBConfiguration mbco = new MBConfiguration();
            mbco=UniqueID.GetMBConfig();
            OP.productId = "WMAN";
            OP.membershipNumber = mbco.PartnerID;
            OP.uniqueId = UniqueID.GetUniqueIDAPIid(mbco.PartnerID, mbco.AuthKStart, mbco.AuthKEnd);
            OP.apiId = mbco.ApiId;
            return OP;
        }
        /// <summary>
        /// Reads the configuration again and returns only its PartnerID, the same value
        /// GetMemberCommObject puts in membershipNumber.
        /// </summary>
        public static string GetPartnerID()
        {
            string strOP = string.Empty;
            MBConfiguration mbco = new MBConfiguration();
            mbco = UniqueID.GetMBConfig();
            return mbco.PartnerID;
        }
        /// <summary>
        /// Sends a create-or-update request and returns a three-slot array. Slot 0 holds the
        /// response code or "FAIL". Slot 1 holds the message, or the code when the message is
        /// empty, or the exception text. Slot 2 holds the promotion ID from the response.
        /// </summary>
        public static string[] UpdatePromotion(PartnerPromotionCreateUpdateRequest req)
        {
            string[] Response = new string[3];
            PartnerTerminalServiceClient client = new PartnerTerminalServiceClient();
            createUpdatePartnerPromotionsResponse1 OpResp = new createUpdatePartnerPromotionsResponse1();
            createUpdatePartnerPromotions1 opPromotion = new createUpdatePartnerPromotions1();
            opPromotion.PartnerPromotionCreateUpdateRequest = req;
            try
            {
                client.Open();
                OpResp = client.createUpdatePartnerPromotions(opPromotion);
                string statusMsg = OpResp.PartnerPromotionCreateUpdateResponse.responseMessage;
                Response[0] = OpResp.PartnerPromotionCreateUpdateResponse.responseCode;
                // Slot 2 is read only when a message came back. With an empty message it stays
                // null even on success, so a caller reading the new ID from slot 2 relies on the
                // service returning a non-empty message.
                if (statusMsg != "")
                {
                    Response[1] = statusMsg;
                    Response[2] = OpResp.PartnerPromotionCreateUpdateResponse.promotion.promotionId;
                }
                else
                {
                    Response[1] = OpResp.PartnerPromotionCreateUpdateResponse.responseCode;
                }
                client.Close();
            }
            catch (FaultException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();
                client.Close();
            }
            catch (TimeoutException)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                client.Abort();
            }
            catch (CommunicationException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();
                client.Abort();
            }
            return Response;
        }

        /// <summary>
        /// Being static readonly, the client is built during type initialization, before any member
        /// of this class first runs. An error while building it surfaces as a
        /// TypeInitializationException on that first use.
        /// </summary>
        private static readonly PartnerTerminalServiceClient BonusClient = new PartnerTerminalServiceClient();
        /// <summary>
        /// Maps a local promotion onto the service's promotion contract and attaches the caller
        /// identity. Dates go out as "yyyy-MM-ddT00:00:00" through GetDateStringFromDate, and the
        /// decimals become doubles. The update option decides whether promotionId and a toggled
        /// status are included.
        /// </summary>
        public static PartnerPromotionCreateUpdateRequest BuildUpdateRequest(Promotion prom, UpdateOption updateOption)
        {
            PartnerPromotionCreateUpdateRequest partnerPromotionCreateUpdateRequest = new PartnerPromotionCreateUpdateRequest();
            partnerPromotionCreateUpdateRequest.memberCommObject = GetMemberCommObject();
            partnerPromotionCreateUpdateRequest.promotion = new PartnerTerminalService.Promotion();
            partnerPromotionCreateUpdateRequest.promotion.billingPartnerId = prom.BillingPartnerID;
            partnerPromotionCreateUpdateRequest.promotion.promotionDescription = prom.PromotionDescription;
            partnerPromotionCreateUpdateRequest.promotion.beginDate = GetDateStringFromDate(prom.BeginDate);
            partnerPromotionCreateUpdateRequest.promotion.billingPartnerName = prom.BillingPartnerName;
            partnerPromotionCreateUpdateRequest.promotion.bonusFactor = (double)prom.BonusFactor;
            // The Specified flags follow the XmlSerializer pattern: unless they are set to true,
            // bonusFactor and conversionRate are left out of the outgoing message.
            partnerPromotionCreateUpdateRequest.promotion.bonusFactorSpecified = true;
            partnerPromotionCreateUpdateRequest.promotion.calcMethod = prom.CalcMethod;
            partnerPromotionCreateUpdateRequest.promotion.calcMethodDescription = prom.CalcMethodDescription;
            partnerPromotionCreateUpdateRequest.promotion.conversionRate = (double)prom.ConversionRate;
            partnerPromotionCreateUpdateRequest.promotion.conversionRateSpecified = true;
            partnerPromotionCreateUpdateRequest.promotion.endDate = GetDateStringFromDate(prom.EndDate);           
            partnerPromotionCreateUpdateRequest.promotion.enrolSource = prom.EnrolSource;
            partnerPromotionCreateUpdateRequest.promotion.productCodes = prom.ProductCodes;
            partnerPromotionCreateUpdateRequest.promotion.qualifyingPartnerId = prom.QualifyingPartnerID;
            partnerPromotionCreateUpdateRequest.promotion.qualifyingPartnerName = prom.QualifyingPartnerName;
            partnerPromotionCreateUpdateRequest.promotion.statusDescription = prom.StatusDescription;
            partnerPromotionCreateUpdateRequest.promotion.tierId = prom.TierID;
            partnerPromotionCreateUpdateRequest.promotion.status = prom.Status; 
            switch (updateOption)
            {
                // Flips the status: "STAA" becomes "STAI", and any other value, such as "STAI" or
                // "PROC", becomes "STAA". The local row is not changed here.
                case UpdateOption.ChangeStatus:
                    partnerPromotionCreateUpdateRequest.promotion.promotionId = prom.PromotionID;
                    partnerPromotionCreateUpdateRequest.promotion.status = prom.Status == "STAA" ? "STAI" : "STAA";
                    break;
                // Keeps the local status as it is and only adds the existing promotion ID.
                case UpdateOption.UpdateOnly:
                    partnerPromotionCreateUpdateRequest.promotion.promotionId = prom.PromotionID;
                    break;

            }
            return partnerPromotionCreateUpdateRequest;

        }
        /// <summary>
        /// Fetches the remote promotion lists for this partner twice, first with status "STAA" and
        /// then "STAI", and merges each into the local table through CheckIfInDatabase; "PROC"
        /// promotions are not requested. The Response codes are never inspected. After a failed
        /// call, GetPromotionLists returns the empty response it built before the call, and
        /// CheckIfInDatabase does nothing when that response's Promotions list is null.
        /// </summary>
        public static void GetMBPromlist()
        {
            string[] Response = new string[2];
            PartnerPromotionListRequest req = new PartnerPromotionListRequest();
            PartnerPromotionListResponse LTR = new PartnerPromotionListResponse();
            ActiveOption AO = ActiveOption.STAA;
            req.memberCommObject = GetMemberCommObject();
            // The partner filter reuses the membership number just placed in the identity block.
            req.partnerId = req.memberCommObject.membershipNumber;
            req.status = AO.ToString();
            req.limit = 500;
            // With limitSpecified set to false, the serializer omits limit, so the 500 above is
            // not sent.
            req.limitSpecified = false;
            LTR = (PartnerPromotionListResponse)GetPromotionLists(req, out Response);
            CheckIfInDatabase(LTR);
            // A fresh request and identity block are built for the second call, so nothing from
            // the first request carries over.
            req = new PartnerPromotionListRequest();
            LTR = new PartnerPromotionListResponse();
            AO = ActiveOption.STAI;
            req.memberCommObject = GetMemberCommObject();
            req.partnerId = req.memberCommObject.membershipNumber;
            req.status = AO.ToString();
            req.limit = 500;
            req.limitSpecified = false;
            LTR = (PartnerPromotionListResponse)clsPromotions.GetPromotionLists(req, out Response);
            CheckIfInDatabase(LTR);

        }
        /// <summary>
        /// Merges one remote list into the local Promotions table. A remote promotion whose ID
        /// already exists locally is skipped, so later remote changes to it are not copied.
        /// Otherwise, a local row with the same begin date, end date, calc method, product codes and
        /// description receives the remote ID; when no such row exists, a new local row is inserted.
        /// </summary>
        public static void CheckIfInDatabase(PartnerPromotionListResponse LTR)
        {
            // A response with no Promotions, including the empty one returned after a failed call,
            // leaves the table unchanged.
            if (LTR.Promotions != null)
            {
                
                using (MelvinixDataContext foxdb = new MelvinixDataContext())
                {
                    foreach (PartnerTerminalService.Promotion Prom in LTR.Promotions)
                    {
                        // The remote ID is the match key. If two remote entries share an ID, only
                        // the first is handled, because it is submitted before the second one is
                        // checked.
                        if (!foxdb.Promotions.Any(x => x.PromotionID == Prom.promotionId))
                        {
                            // Dates are parsed with the exact pattern yyyy-MM-ddTHH:mm:ss in the
                            // invariant culture. A value with fractional seconds or a zone offset
                            // throws FormatException, and nothing in this method catches it.
                            if (!(foxdb.Promotions.Any(x => x.BeginDate == DateTime.ParseExact(Prom.beginDate, "yyyy-MM-dd\"T\"HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) && x.EndDate == DateTime.ParseExact(Prom.endDate, "yyyy-MM-dd\"T\"HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) && x.CalcMethod == Prom.calcMethod && x.ProductCodes == Prom.productCodes && x.PromotionDescription.Trim() == Prom.promotionDescription.Trim())))
                            {
                                Promotion promo = new Promotion();
                                promo.BeginDate = DateTime.ParseExact(Prom.beginDate, "yyyy-MM-dd\"T\"HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                                promo.BillingPartnerID = Prom.billingPartnerId;
                                promo.BillingPartnerName = Prom.billingPartnerName;
                                promo.BonusFactor = (decimal)Prom.bonusFactor;
                                promo.CalcMethod = Prom.calcMethod;
                                promo.CalcMethodDescription = Prom.calcMethodDescription;
                                promo.ConversionRate = (decimal)Prom.conversionRate;
                                promo.EndDate = DateTime.ParseExact(Prom.endDate, "yyyy-MM-dd\"T\"HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                                promo.EnrolSource = Prom.enrolSource;
                                promo.ProductCodes = Prom.productCodes;
                                promo.PromotionDescription = Prom.promotionDescription;
                                promo.PromotionID = Prom.promotionId;
                                promo.QualifyingPartnerID = Prom.qualifyingPartnerId;
                                promo.QualifyingPartnerName = Prom.qualifyingPartnerName;
                                promo.Status = Prom.status;
                                promo.StatusDescription = Prom.statusDescription;
                                promo.TierID = Prom.tierId;
                                //Insert a new one
                                foxdb.Promotions.InsertOnSubmit(promo);
                                // Submitting inside the loop makes each insert visible to the Any
                                // checks for the remote promotions that follow.
                                foxdb.SubmitChanges();
                            }
                            else
                            {
                                Promotion promo = new Promotion();
                                // This row matched on content but not on ID. Only its PromotionID
                                // is overwritten with the remote one; all its other fields keep
                                // their local values.
                                promo = foxdb.Promotions.Where(x => x.BeginDate == DateTime.ParseExact(Prom.beginDate, "yyyy-MM-dd\"T\"HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) && x.EndDate == DateTime.ParseExact(Prom.endDate, "yyyy-MM-dd\"T\"HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) && x.CalcMethod == Prom.calcMethod && x.ProductCodes == Prom.productCodes && x.PromotionDescription.Trim() == Prom.promotionDescription.Trim()).FirstOrDefault();
                                promo.PromotionID = Prom.promotionId;
                                foxdb.SubmitChanges();
                            }
                        }
                    }
                }
                
            }
        }
        /// <summary>
        /// Inserts a copy of promo as a new local row with InProcess set, using a fresh context so
        /// the caller's object is never attached to it. PromotionItems and Id are not copied.
        /// UpdatePromotionActive is the method that later clears InProcess and marks the row
        /// active.
        /// </summary>
        public static void InsertPromotion(Promotion promo)
        {
            using (MelvinixDataContext foxdb = new MelvinixDataContext())
            {
                Promotion prom = new Promotion();
                prom.BeginDate = promo.BeginDate;
                prom.BillingPartnerID = promo.BillingPartnerID;
                prom.BillingPartnerName = promo.BillingPartnerName;
                prom.BonusFactor = promo.BonusFactor;
                prom.CalcMethod = promo.CalcMethod;
                prom.CalcMethodDescription = promo.CalcMethodDescription;
                prom.ConversionRate = promo.ConversionRate;
                prom.EndDate = promo.EndDate;
                prom.EnrolSource = promo.EnrolSource;
                prom.ProductCodes = promo.ProductCodes;
                prom.PromotionDescription = promo.PromotionDescription;
                prom.PromotionID = promo.PromotionID;
                prom.QualifyingPartnerID = promo.QualifyingPartnerID;
                prom.QualifyingPartnerName = promo.QualifyingPartnerName;
                prom.Status = promo.Status;
                prom.StatusDescription = promo.StatusDescription;
                prom.TierID = promo.TierID;
                // InProcess stays true on the row until UpdatePromotionActive sets it back to
                // false.
                prom.InProcess = true;
                foxdb.Promotions.InsertOnSubmit(prom);
                foxdb.SubmitChanges();
            }
        }
        /// <summary>
        /// Copies the edited fields of promo onto the stored row with the same Id. It adds items
        /// that are not yet stored, updates the Supplier of items that are, and rebuilds
        /// ProductCodes from the item list. PromotionID and InProcess are not copied. Stored items
        /// that are missing from promo are not removed here; DeletePromotionItem removes them
        /// separately.
        /// </summary>
        public static void UpdatePromotion(Promotion promo)
        {
            using (MelvinixDataContext foxdb = new MelvinixDataContext())
            {
                Promotion prom = new Promotion();
                // The row is loaded through this context, so the assignments below are tracked and
                // saved by the SubmitChanges call at the end.
                prom = foxdb.Promotions.Where(X => X.Id == promo.Id).FirstOrDefault();
                prom.BeginDate = promo.BeginDate;
                prom.BillingPartnerID = promo.BillingPartnerID;
                prom.BillingPartnerName = promo.BillingPartnerName;
                prom.BonusFactor = promo.BonusFactor;
                prom.CalcMethod = promo.CalcMethod;
                prom.CalcMethodDescription = promo.CalcMethodDescription;
                prom.ConversionRate = promo.ConversionRate;
                prom.EndDate = promo.EndDate;
                prom.EnrolSource = promo.EnrolSource;
                // This value is overwritten further down by the codes rebuilt from PromotionItems.
                prom.ProductCodes = promo.ProductCodes;
                prom.PromotionDescription = promo.PromotionDescription;
                prom.QualifyingPartnerID = promo.QualifyingPartnerID;
                prom.QualifyingPartnerName = promo.QualifyingPartnerName;
                prom.Status = promo.Status;
                prom.StatusDescription = promo.StatusDescription;
                prom.TierID = promo.TierID;
                string[] pStr = new string[promo.PromotionItems.Count];
                int indCount = 0;
                foreach (PromotionItem item in promo.PromotionItems)
                {
                    // An item counts as already stored when the item code, alias code and this
                    // promotion's Id all match. New items are only queued here and are written by
                    // the final SubmitChanges.
                    if (!(foxdb.PromotionItems.Any(x => x.ItemCode == item.ItemCode && x.AliasItemCode == item.AliasItemCode && x.PromId == prom.Id)))
                    {
                        PromotionItem promItem = new PromotionItem();
                        promItem.ItemCode = item.ItemCode;
                        promItem.PromId = prom.Id;
                        promItem.Description = item.Description;
                        promItem.AliasItemCode = item.AliasItemCode;
                        promItem.Supplier = item.Supplier;
                        foxdb.PromotionItems.InsertOnSubmit(promItem);
                    }
                    else
                    {
                        // ExecuteCommand runs at once, before SubmitChanges, and targets the row
                        // by the incoming item's own Id. A null Supplier is stored as an empty
                        // string, and the {0} and {1} placeholders are passed as command
                        // parameters.
                        foxdb.ExecuteCommand("UPDATE PromotionItems set Supplier  = {0} WHERE Id  = {1}",
                              item.Supplier ?? string.Empty, item.Id);
                    }
                    // An alias code of "NA" means the plain item code is listed instead. For
                    // example, items (A1, "NA") and (B2, "X9") contribute A1 and X9.
                    pStr[indCount] = item.AliasItemCode == "NA" ? item.ItemCode : item.AliasItemCode;
                    indCount++;

                }
                string totalStr;
                totalStr = String.Empty;
                // Joins the codes with commas and no trailing comma, so the example above becomes
                // "A1,X9". An empty item list gives an empty string.
                for (int i = 0; i < pStr.Length; i++)
                {
                    if (i < pStr.Length - 1)
                    {
                        totalStr = totalStr + pStr[i] + ",";
                    }
                    else
                    {
                        totalStr = totalStr + pStr[i];
                    }
                }
                prom.ProductCodes = totalStr;
                foxdb.SubmitChanges();
            }
        }
        /// <summary>
        /// Marks the stored row that has promo's Id as active: status "STAA", description "Active",
        /// InProcess cleared, and PromotionID taken from promo. No other field changes.
        /// </summary>
        public static void UpdatePromotionActive(Promotion promo)
        {
            using (MelvinixDataContext foxdb = new MelvinixDataContext())
            {
                Promotion prom = new Promotion();
                prom = foxdb.Promotions.Where(X => X.Id == promo.Id).FirstOrDefault();
                prom.Status = "STAA";
                prom.PromotionID = promo.PromotionID;
                prom.StatusDescription = "Active";
                prom.InProcess = false;
                foxdb.SubmitChanges();
            }
        }
        /// <summary>
        /// Deletes one item row immediately through a SQL command, so no SubmitChanges is needed.
        /// The promotion's ProductCodes string is not rebuilt.
        /// </summary>
        public static void DeletePromotionItem(Int32 Id)
        {
            using (MelvinixDataContext foxdb = new MelvinixDataContext())
            {
                foxdb.ExecuteCommand("DELETE FROM PromotionItems where Id = " + Id.ToString());
            }
        }
        /// <summary>
        /// Returns the local promotions whose status equals the option's name, ignoring case on
        /// both sides, so "staa" matches STAA. The context is left open, so the returned entities
        /// can still lazily load their PromotionItems, which PrintSelectedProm relies on.
        /// </summary>
        public static List<MelvinixDataLib.Promotion> GetLocalPromList(ActiveOption AO)
        {
            List<Promotion> PromList = new List<Promotion>();
            MelvinixDataContext foxdb = new MelvinixDataContext();
            PromList = foxdb.Promotions.Where((x) => x.Status.ToUpper() == AO.ToString().ToUpper() ).ToList();
            return PromList;
        }
        /// <summary>
        /// Returns true when the item and alias pair belongs to at least one "STAA" promotion whose
        /// dates cover today. The dates are compared with today's midnight. An end date of today at
        /// any time still counts, but a begin date of today after midnight only counts from
        /// tomorrow. The alias must match exactly, including "NA".
        /// </summary>
        public static bool CheckItemIsPromotion(string ItemCode, string AliasItemCode)
        {
            bool OP = false;
            using (MelvinixDataContext foxdb = new MelvinixDataContext())
            {
                List<PromotionItem> PrItem = new List<PromotionItem>();
                PrItem = foxdb.PromotionItems.Where(x => x.ItemCode == ItemCode && x.AliasItemCode == AliasItemCode
                    && x.Promotion.Status =="STAA"
                    && x.Promotion.BeginDate <= DateTime.Now.Date
                    && x.Promotion.EndDate >= DateTime.Now.Date).ToList();
                if(PrItem.Count > 0)
                {
                    OP = true;
                }
            }
            return OP;
        }
        /// <summary>
        /// Applies the same filter as CheckItemIsPromotion and gives the same answer.
        /// </summary>
        public static bool IsPromotionItemActive(string ItemCode, string AliasItemCode)
        {
            bool OP = false;
            using (MelvinixDataContext foxdb = new MelvinixDataContext())
            {
                List<PromotionItem> PrItem = new List<PromotionItem>();
                PrItem = foxdb.PromotionItems.Where(x => x.ItemCode == ItemCode && x.AliasItemCode == AliasItemCode
                    && x.Promotion.Status == "STAA"
                    && x.Promotion.BeginDate <= DateTime.Now.Date
                    && x.Promotion.EndDate >= DateTime.Now.Date).ToList();
                if (PrItem.Count > 0)
                {
                    OP = true;
                }
            }
            return OP;
        }
        /// <summary>
        /// Returns the bonus figure for the item's first active, in-date promotion, or 0 when none
        /// matches. PERV and PERC give (rate + 0.03) × 100, unrounded; for example, a rate of 0.07
        /// gives about 10. GIVE gives rate × bonus factor rounded to two places; for example, 50 ×
        /// 0.1 gives 5. An unknown method also returns 0.
        /// </summary>
        public static double ActiveItemPromPerc(string ItemCode, string AliasItemCode)
        {
            double value = 0;
            using (MelvinixDataContext foxdb = new MelvinixDataContext())
            {
                List<PromotionItem> PrItem = new List<PromotionItem>();
                PrItem = foxdb.PromotionItems.Where(x => x.ItemCode == ItemCode && x.AliasItemCode == AliasItemCode
                    && x.Promotion.Status == "STAA"                    
                    && x.Promotion.BeginDate <= DateTime.Now.Date
                    && x.Promotion.EndDate >= DateTime.Now.Date).ToList();
                if (PrItem.Count > 0)
                {
                    // When several promotions match, only the first row the query returns is used,
                    // and the query has no ordering.
                    double convRate = (double)PrItem[0].Promotion.ConversionRate;
                    string calcMethod = PrItem[0].Promotion.CalcMethod;
                    switch (calcMethod)
                    { 
                        case "PERV":
                            value = (convRate + 0.03) * 100;
                            break;
                        case "PERC":
                            value = (convRate + 0.03) * 100;
                            break;
                        case "GIVE":
                            value = Math.Round(convRate * (double)PrItem[0].Promotion.BonusFactor,2);
                            break;
                    }
                }
                
            }
            return value;
        }
        /// <summary>
        /// Computes a two-value bonus for one promoted item at the given selling price: index 0 is
        /// a quantity and index 1 is the bonus amount. Both are 0 when no promotion matches. Unlike
        /// the other lookups, promotions with status "PROC" count as well as "STAA". Only the first
        /// matching promotion is used, which may not be the promotion a print list is being built
        /// for.
        /// </summary>
        public static double[] GetValuesForPromItem(string ItemCode, double Selling, string AliasItemCode)
        {
            double[] BonusList = new double[2];
            BonusList[0] = 0;
            BonusList[1] = 0;
            using (MelvinixDataContext foxdb = new MelvinixDataContext())
            {
                List<PromotionItem> PrItem = new List<PromotionItem>();
                PrItem = foxdb.PromotionItems.Where(x => x.ItemCode == ItemCode && x.AliasItemCode == AliasItemCode
                    && (x.Promotion.Status == "STAA"|| x.Promotion.Status == "PROC")
                    && x.Promotion.BeginDate <= DateTime.Now.Date
                    && x.Promotion.EndDate >= DateTime.Now.Date).ToList();
                if (PrItem.Count > 0)
                {
                    double convRate = (double)PrItem[0].Promotion.ConversionRate;
                    string calcMethod = PrItem[0].Promotion.CalcMethod;
                    double bonusFactor = (double)PrItem[0].Promotion.BonusFactor;
                    switch (calcMethod)
                    { 
                        // For PERV, a rate of 0.07 gives PercOP of about 10, so a selling price of
                        // 100 earns 10.00. With a bonus factor of 0.5 the quantity is 10 / 0.5 =
                        // 20. A bonus factor of 0 gives infinity instead of an exception, because
                        // this is double arithmetic.
                        case "PERV":
                            double PercOP =  ((double)convRate + 0.03) * 100;
                            double bonusExclVAT = Math.Round(Selling * (PercOP/100),2);
                            double bonusItemQty = Math.Round(bonusExclVAT / bonusFactor, 2);
                            BonusList[0] = bonusItemQty;
                            BonusList[1] = bonusExclVAT;
                            break;
                        // PERC works on half the price. A selling price of 99 gives Half 49.5 and
                        // Perc 0.10, so IncMargin is round(54.45) = 54, and with a bonus factor of
                        // 0.5 the amount is 27. Math.Round uses banker's rounding by default, so
                        // 54.5 rounds to 54 and 55.5 rounds to 56.
                        case "PERC":
                            double Half = Math.Round(Selling / 2,2);
                            double Perc = (double)convRate + 0.03;
                            double IncMargin =  Math.Round(Half + (Half * Perc),0);
                            double Bounties = Math.Round(IncMargin * bonusFactor,2);
                            BonusList[0] = IncMargin;
                            BonusList[1] = Bounties;
                            break;
                        // GIVE ignores the selling price: slot 0 is the raw rate and slot 1 is
                        // rate × bonus factor. For example, 50 and 0.1 give 50 and 5.
                        case "GIVE":
                            double GIVE = Math.Round(convRate * bonusFactor,2);
                            
                            BonusList[0] = convRate;
                            BonusList[1] = GIVE;
                            break;
                    }
                }

            }
            return BonusList;
        }
        /// <summary>
        /// Builds printable promotion entries with their items, for either a promotion list or a
        /// price list. All produces one entry per active promotion that has items. Each percentage
        /// option merges every active promotion stored with one exact conversion rate into a single
        /// entry whose header comes from the first of them. For each item, barcode, selling price
        /// and stock come from the inventory lookups, and the printed bonus comes from slot 1 of
        /// GetValuesForPromItem. A price list keeps only items with stock above 0.
        /// </summary>
        public static List<PromotionPrint> GetPromPrintReport(PromPrintOption PO, PrintOptions PromOrPrice)
        {
            List<PromotionPrint> ProPrint = new List<PromotionPrint>();
            List<Promotion> PromList = new List<Promotion>();
            // The context stays open while PromotionItems are lazily enumerated in the loops
            // below.
            MelvinixDataContext foxdb = new MelvinixDataContext();
            PromotionPrint ProPr;
            switch (PO)
            {
                case PromPrintOption.All:
                    // The status is upper-cased before comparing, so the stored case does not
                    // matter.
                    PromList = foxdb.Promotions.Where((x) => x.Status.ToUpper() == "STAA" ).ToList();
                    foreach (Promotion pr in PromList)
                    {
                        // Promotions without items are left out of the report.
                        if (pr.PromotionItems.Count > 0 )
                        {
                            ProPr = new PromotionPrint();
                            ProPr.BeginDate = pr.BeginDate;
                            ProPr.EndDate = pr.EndDate;
                            ProPr.PromotionID = pr.PromotionID;
                            ProPr.CalcMethod = GetEnumValue<clsPromotions.CalcMethodenmum>(pr.CalcMethod).GetDescription();
                            // PERV and PERC print (rate + 0.03) × 100 rounded to a whole number;
                            // for example, 0.12 gives 15. GIVE prints the rate rounded; for
                            // example, 50.4 gives 50.
                            ProPr.ConversionRate = pr.CalcMethod == "PERV" || pr.CalcMethod == "PERC" ?  Math.Round(((double)pr.ConversionRate + 0.03) * 100,0) : Math.Round((double)pr.ConversionRate,0);
                            // Percent methods read, for example, "15% MOOLAH BACK". GIVE
                            // multiplies the printed rate by 0.06, so 50 becomes "R 3 MOOLAH
                            // BACK". ToString formats the number in the current culture.
                            ProPr.LabelDescription = pr.CalcMethod == "PERV" || pr.CalcMethod == "PERC" ? ProPr.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(ProPr.ConversionRate * 0.06,2).ToString() + " MOOLAH BACK";
                            ProPr.PromotionDescription = pr.PromotionDescription;
                            foreach (PromotionItem ProItem in pr.PromotionItems)
                            {
                                double[] Bonus = new double[2];
                                PromotionItemPrint ProItmPr = new PromotionItemPrint();
                                ProItmPr.ItemCode = ProItem.ItemCode;
                                ProItmPr.Description = ProItem.Description;
                                ProItmPr.AliasItemCode = ProItem.AliasItemCode;
                                // An alias of "NA" or empty means the item is read at item level.
                                // Otherwise barcode, price and stock come from the alias, with
                                // stock being the sum of the two alias on-hand lookups.
                                if (ProItem.AliasItemCode == "NA" || ProItem.AliasItemCode == "")
                                {
                                    ProItmPr.Barcode = InventoryDLLINQ.GetItemBarcode(ProItem.ItemCode);
                                    ProItmPr.Selling = InventoryDLLINQ.GetSellingPriceInventory(ProItem.ItemCode);
                                    ProItmPr.OnHand = MelvinixCore.Inventories.GetItemInventoryAllOnHand(ProItem.ItemCode);
                                }
                                else
                                {
                                    ProItmPr.Barcode = MelvinixCore.Inventories.GetAliasInventoryBarcode(ProItem.AliasItemCode);
                                    ProItmPr.Selling = InventoryDLLINQ.GetAliasCostAndSelling(ProItem.AliasItemCode)[1];
                                    ProItmPr.OnHand = MelvinixCore.Inventories.GetAliasInventoryConsOnHand(ProItem.AliasItemCode) + MelvinixCore.Inventories.GetAliasInventoryOnHand(ProItem.AliasItemCode);
                                }                                
                                ProItmPr.InvType = InventoryDLLINQ.GetItemCodeType(ProItem.ItemCode);
                                // The bonus is calculated from the price just looked up, so it
                                // follows the current selling price.
                                ProItmPr.MoohlasEarned = clsPromotions.GetValuesForPromItem(ProItem.ItemCode, ProItmPr.Selling, ProItem.AliasItemCode)[1];
                                switch (PromOrPrice)
                                {
                                    case PrintOptions.PromotionList:
                                        ProPr.PromotionItemsPrint.Add(ProItmPr);
                                        break;
                                    case PrintOptions.PriceList:
                                        // The price list leaves out items with zero or negative
                                        // stock.
                                        if (ProItmPr.OnHand > 0)
                                        {
                                            ProPr.PromotionItemsPrint.Add(ProItmPr);
                                        }
                                        break;
                                }
                                
                            }
                            switch (PromOrPrice)
                            { 
                                case PrintOptions.PromotionList:
                                    ProPrint.Add(ProPr);
                                    break;
                                case PrintOptions.PriceList:
                                    // The end date is compared with the current date, so a
                                    // promotion stays on the price list through its last day. The
                                    // percentage options below make no end-date check.
                                    if (pr.EndDate >= DateTime.Now.Date)
                                    {
                                        ProPrint.Add(ProPr);
                                    }
                                    break;
                            }
                        }
                    }
                    break;
                case PromPrintOption.Ten:
                    // This is an exact match on the stored rate. 0.07 + 0.03 gives the 10 shown in
                    // the heading, just as 0.12, 0.17 and 0.27 below give 15, 20 and 30.
                    PromList = foxdb.Promotions.Where(x => x.Status.ToUpper() == "STAA" && (double)x.ConversionRate == 0.07).ToList();
                    if (PromList.Count > 0)
                    {
                        ProPr = new PromotionPrint();
                        // Dates, method and label are taken from the first matching promotion
                        // only, even when the grouped promotions differ in them.
                        ProPr.BeginDate = PromList[0].BeginDate;
                        ProPr.EndDate = PromList[0].EndDate;
                        ProPr.PromotionID = "10 %";
                        ProPr.CalcMethod = GetEnumValue<clsPromotions.CalcMethodenmum>(PromList[0].CalcMethod).GetDescription();
                        ProPr.ConversionRate = PromList[0].CalcMethod == "PERV" || PromList[0].CalcMethod == "PERC" ? Math.Round(((double)PromList[0].ConversionRate + 0.03) * 100, 0) : Math.Round((double)PromList[0].ConversionRate,0);
                        ProPr.LabelDescription = PromList[0].CalcMethod == "PERV" || PromList[0].CalcMethod == "PERC" ? ProPr.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(ProPr.ConversionRate * 0.06,2).ToString() + " MOOLAH BACK";
                        ProPr.PromotionDescription = "All 10% ";
                        // The items of every matching promotion are appended to this one entry, so
                        // an item that belongs to two such promotions appears twice.
                        foreach (Promotion pr in PromList)
                        {
                            if (pr.PromotionItems.Count > 0)
                            {
                                foreach (PromotionItem ProItem in pr.PromotionItems)
                                {
                                    double[] Bonus = new double[2];
                                    PromotionItemPrint ProItmPr = new PromotionItemPrint();
                                    ProItmPr.ItemCode = ProItem.ItemCode;
                                    ProItmPr.Description = ProItem.Description;
                                    ProItmPr.AliasItemCode = ProItem.AliasItemCode;
                                    if (ProItem.AliasItemCode == "NA" || ProItem.AliasItemCode == "")
                                    {
                                        ProItmPr.Barcode = InventoryDLLINQ.GetItemBarcode(ProItem.ItemCode);
                                        ProItmPr.Selling = InventoryDLLINQ.GetSellingPriceInventory(ProItem.ItemCode);
                                        ProItmPr.OnHand = MelvinixCore.Inventories.GetItemInventoryAllOnHand(ProItem.ItemCode);
                                    }
                                    else
                                    {
                                        ProItmPr.Barcode = MelvinixCore.Inventories.GetAliasInventoryBarcode(ProItem.AliasItemCode);
                                        ProItmPr.Selling = InventoryDLLINQ.GetAliasCostAndSelling(ProItem.AliasItemCode)[1];
                                        ProItmPr.OnHand = MelvinixCore.Inventories.GetAliasInventoryConsOnHand(ProItem.AliasItemCode) + MelvinixCore.Inventories.GetAliasInventoryOnHand(ProItem.AliasItemCode);
                                    }
                                    ProItmPr.InvType = InventoryDLLINQ.GetItemCodeType(ProItem.ItemCode);
                                    ProItmPr.MoohlasEarned = clsPromotions.GetValuesForPromItem(ProItem.ItemCode, ProItmPr.Selling, ProItem.AliasItemCode)[1];
                                    switch (PromOrPrice)
                                    {
                                        case PrintOptions.PromotionList:
                                            ProPr.PromotionItemsPrint.Add(ProItmPr);
                                            break;
                                        case PrintOptions.PriceList:
                                            if (ProItmPr.OnHand > 0)
                                            {
                                                ProPr.PromotionItemsPrint.Add(ProItmPr);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        // The entry is added even if the stock filter removed all of its items.
                        // When no promotion matches, nothing is added.
                        ProPrint.Add(ProPr);
                    }
                    break;
                case PromPrintOption.Fifteen:
                    // Builds the same kind of grouped entry as the 10 % case, for a stored rate of
                    // 0.12.
                    PromList = foxdb.Promotions.Where(x => x.Status.ToUpper() == "STAA" && (double)x.ConversionRate == 0.12).ToList();
                    if (PromList.Count > 0)
                    {
                        ProPr = new PromotionPrint();
                        ProPr.BeginDate = PromList[0].BeginDate;
                        ProPr.EndDate = PromList[0].EndDate;
                        ProPr.PromotionID = "15 %";
                        ProPr.CalcMethod = GetEnumValue<clsPromotions.CalcMethodenmum>(PromList[0].CalcMethod).GetDescription();
                        ProPr.ConversionRate = PromList[0].CalcMethod == "PERV" || PromList[0].CalcMethod == "PERC" ? Math.Round(((double)PromList[0].ConversionRate + 0.03) * 100, 0) : Math.Round((double)PromList[0].ConversionRate, 0);
                        ProPr.LabelDescription = PromList[0].CalcMethod == "PERV" || PromList[0].CalcMethod == "PERC" ? ProPr.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(ProPr.ConversionRate * 0.06,2).ToString() + " MOOLAH BACK";
                        ProPr.PromotionDescription = "All 15% ";
                        foreach (Promotion pr in PromList)
                        {
                            if (pr.PromotionItems.Count > 0)
                            {
                                foreach (PromotionItem ProItem in pr.PromotionItems)
                                {
                                    double[] Bonus = new double[2];
                                    PromotionItemPrint ProItmPr = new PromotionItemPrint();
                                    ProItmPr.ItemCode = ProItem.ItemCode;
                                    ProItmPr.Description = ProItem.Description;
                                    ProItmPr.AliasItemCode = ProItem.AliasItemCode;
                                    if (ProItem.AliasItemCode == "NA" || ProItem.AliasItemCode == "")
                                    {
                                        ProItmPr.Barcode = InventoryDLLINQ.GetItemBarcode(ProItem.ItemCode);
                                        ProItmPr.Selling = InventoryDLLINQ.GetSellingPriceInventory(ProItem.ItemCode);
                                        ProItmPr.OnHand = MelvinixCore.Inventories.GetItemInventoryAllOnHand(ProItem.ItemCode);
                                    }
                                    else
                                    {
                                        ProItmPr.Barcode = MelvinixCore.Inventories.GetAliasInventoryBarcode(ProItem.AliasItemCode);
                                        ProItmPr.Selling = InventoryDLLINQ.GetAliasCostAndSelling(ProItem.AliasItemCode)[1];
                                        ProItmPr.OnHand = MelvinixCore.Inventories.GetAliasInventoryConsOnHand(ProItem.AliasItemCode) + MelvinixCore.Inventories.GetAliasInventoryOnHand(ProItem.AliasItemCode);

                                    }
                                    ProItmPr.InvType = InventoryDLLINQ.GetItemCodeType(ProItem.ItemCode);
                                    ProItmPr.MoohlasEarned = clsPromotions.GetValuesForPromItem(ProItem.ItemCode, ProItmPr.Selling, ProItem.AliasItemCode)[1];
                                    switch (PromOrPrice)
                                    {
                                        case PrintOptions.PromotionList:
                                            ProPr.PromotionItemsPrint.Add(ProItmPr);
                                            break;
                                        case PrintOptions.PriceList:
                                            if (ProItmPr.OnHand > 0)
                                            {
                                                ProPr.PromotionItemsPrint.Add(ProItmPr);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        ProPrint.Add(ProPr);
                    }
                    break;
                case PromPrintOption.Twenty:
                    // Builds the same kind of grouped entry, for a stored rate of 0.17.
                    PromList = foxdb.Promotions.Where(x => x.Status.ToUpper() == "STAA" && (double)x.ConversionRate == 0.17).ToList();
                    if (PromList.Count > 0)
                    {
                        ProPr = new PromotionPrint();
                        ProPr.BeginDate = PromList[0].BeginDate;
                        ProPr.EndDate = PromList[0].EndDate;
                        ProPr.PromotionID = "20 %";
                        ProPr.CalcMethod = GetEnumValue<clsPromotions.CalcMethodenmum>(PromList[0].CalcMethod).GetDescription();
                        ProPr.ConversionRate = PromList[0].CalcMethod == "PERV" || PromList[0].CalcMethod == "PERC" ? Math.Round(((double)PromList[0].ConversionRate + 0.03) * 100, 0) : Math.Round((double)PromList[0].ConversionRate, 0);
                        ProPr.LabelDescription = PromList[0].CalcMethod == "PERV" || PromList[0].CalcMethod == "PERC" ? ProPr.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(ProPr.ConversionRate * 0.06,2).ToString() + " MOOLAH BACK";
                        ProPr.PromotionDescription = "All 20% ";
                        foreach (Promotion pr in PromList)
                        {
                            if (pr.PromotionItems.Count > 0)
                            {
                                foreach (PromotionItem ProItem in pr.PromotionItems)
                                {
                                    double[] Bonus = new double[2];
                                    PromotionItemPrint ProItmPr = new PromotionItemPrint();
                                    ProItmPr.ItemCode = ProItem.ItemCode;
                                    ProItmPr.Description = ProItem.Description;
                                    ProItmPr.AliasItemCode = ProItem.AliasItemCode;
                                    if (ProItem.AliasItemCode == "NA" || ProItem.AliasItemCode == "")
                                    {
                                        ProItmPr.Barcode = InventoryDLLINQ.GetItemBarcode(ProItem.ItemCode);
                                        ProItmPr.Selling = InventoryDLLINQ.GetSellingPriceInventory(ProItem.ItemCode);
                                        ProItmPr.OnHand = MelvinixCore.Inventories.GetItemInventoryAllOnHand(ProItem.ItemCode);
                                    }
                                    else
                                    {
                                        ProItmPr.Barcode = MelvinixCore.Inventories.GetAliasInventoryBarcode(ProItem.AliasItemCode);
                                        ProItmPr.Selling = InventoryDLLINQ.GetAliasCostAndSelling(ProItem.AliasItemCode)[1];
                                        ProItmPr.OnHand = MelvinixCore.Inventories.GetAliasInventoryConsOnHand(ProItem.AliasItemCode) + MelvinixCore.Inventories.GetAliasInventoryOnHand(ProItem.AliasItemCode);
                                    }
                                    ProItmPr.InvType = InventoryDLLINQ.GetItemCodeType(ProItem.ItemCode);
                                    ProItmPr.MoohlasEarned = clsPromotions.GetValuesForPromItem(ProItem.ItemCode, ProItmPr.Selling, ProItem.AliasItemCode)[1];
                                    switch (PromOrPrice)
                                    {
                                        case PrintOptions.PromotionList:
                                            ProPr.PromotionItemsPrint.Add(ProItmPr);
                                            break;
                                        case PrintOptions.PriceList:
                                            if (ProItmPr.OnHand > 0)
                                            {
                                                ProPr.PromotionItemsPrint.Add(ProItmPr);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        ProPrint.Add(ProPr);
                    }
                    break;
                case PromPrintOption.Thirty:
                    // Builds the same kind of grouped entry, for a stored rate of 0.27.
                    PromList = foxdb.Promotions.Where(x => x.Status.ToUpper() == "STAA" && (double)x.ConversionRate == 0.27).ToList();
                    if (PromList.Count > 0)
                    {
                        ProPr = new PromotionPrint();
                        ProPr.BeginDate = PromList[0].BeginDate;
                        ProPr.EndDate = PromList[0].EndDate;
                        ProPr.PromotionID = "30 %";
                        ProPr.CalcMethod = GetEnumValue<clsPromotions.CalcMethodenmum>(PromList[0].CalcMethod).GetDescription();
                        ProPr.ConversionRate = PromList[0].CalcMethod == "PERV" || PromList[0].CalcMethod == "PERC" ? Math.Round(((double)PromList[0].ConversionRate + 0.03) * 100, 0) : Math.Round((double)PromList[0].ConversionRate, 0);
                        ProPr.LabelDescription = PromList[0].CalcMethod == "PERV" || PromList[0].CalcMethod == "PERC" ? ProPr.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(ProPr.ConversionRate * 0.06,2).ToString() + " MOOLAH BACK";
                        ProPr.PromotionDescription = "All 30% ";
                        foreach (Promotion pr in PromList)
                        {
                            if (pr.PromotionItems.Count > 0)
                            {
                                foreach (PromotionItem ProItem in pr.PromotionItems)
                                {
                                    double[] Bonus = new double[2];
                                    PromotionItemPrint ProItmPr = new PromotionItemPrint();
                                    ProItmPr.ItemCode = ProItem.ItemCode;
                                    ProItmPr.Description = ProItem.Description;
                                    ProItmPr.AliasItemCode = ProItem.AliasItemCode;
                                    if (ProItem.AliasItemCode == "NA" || ProItem.AliasItemCode == "")
                                    {
                                        ProItmPr.Barcode = InventoryDLLINQ.GetItemBarcode(ProItem.ItemCode);
                                        ProItmPr.Selling = InventoryDLLINQ.GetSellingPriceInventory(ProItem.ItemCode);
                                        ProItmPr.OnHand = MelvinixCore.Inventories.GetItemInventoryAllOnHand(ProItem.ItemCode);
                                    }
                                    else
                                    {
                                        ProItmPr.Barcode = MelvinixCore.Inventories.GetAliasInventoryBarcode(ProItem.AliasItemCode);
                                        ProItmPr.Selling = InventoryDLLINQ.GetAliasCostAndSelling(ProItem.AliasItemCode)[1];
                                        ProItmPr.OnHand = MelvinixCore.Inventories.GetAliasInventoryConsOnHand(ProItem.AliasItemCode) + MelvinixCore.Inventories.GetAliasInventoryOnHand(ProItem.AliasItemCode);
                                    }
                                    ProItmPr.InvType = InventoryDLLINQ.GetItemCodeType(ProItem.ItemCode);
                                    ProItmPr.MoohlasEarned = clsPromotions.GetValuesForPromItem(ProItem.ItemCode, ProItmPr.Selling, ProItem.AliasItemCode)[1];
                                    switch (PromOrPrice)
                                    {
                                        case PrintOptions.PromotionList:
                                            ProPr.PromotionItemsPrint.Add(ProItmPr);
                                            break;
                                        case PrintOptions.PriceList:
                                            if (ProItmPr.OnHand > 0)
                                            {
                                                ProPr.PromotionItemsPrint.Add(ProItmPr);
                                            }
                                            break;
                                    }
                                }
                            }
                        }
                        ProPrint.Add(ProPr);
                    }
                    break;
            }
            return ProPrint;
        }
        /// <summary>
        /// Builds the print entry for one chosen promotion, or returns an empty list when the
        /// promotion has no items. Neither stock nor end date filters anything, and OnHand stays 0
        /// because no stock lookup is made. The promotion's items must still be loadable, for
        /// example from an entity returned by GetLocalPromList whose context is still open.
        /// </summary>
        public static List<PromotionPrint> PrintSelectedProm(MelvinixDataLib.Promotion item)
        {
            List<PromotionPrint> ProPrint = new List<PromotionPrint>();
            if (item.PromotionItems.Count > 0)
            {
                PromotionPrint ProPr = new PromotionPrint();
                ProPr.BeginDate = item.BeginDate;
                ProPr.EndDate = item.EndDate;
                ProPr.PromotionID = item.PromotionID;
                ProPr.CalcMethod = GetEnumValue<clsPromotions.CalcMethodenmum>(item.CalcMethod).GetDescription();
                ProPr.ConversionRate = item.CalcMethod == "PERV" || item.CalcMethod == "PERC" ? Math.Round(((double)item.ConversionRate + 0.03) * 100, 0) : Math.Round((double)item.ConversionRate,0);
                ProPr.LabelDescription = item.CalcMethod == "PERV" || item.CalcMethod == "PERC" ? ProPr.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(ProPr.ConversionRate * 0.06,2).ToString() + " MOOLAH BACK";
                ProPr.PromotionDescription = item.PromotionDescription;
                foreach (PromotionItem ProItem in item.PromotionItems)
                {
                    double[] Bonus = new double[2];
                    PromotionItemPrint ProItmPr = new PromotionItemPrint();
                    ProItmPr.ItemCode = ProItem.ItemCode;
                    ProItmPr.Description = ProItem.Description;
                    ProItmPr.AliasItemCode = ProItem.AliasItemCode;
                    if (ProItem.AliasItemCode == "NA" || ProItem.AliasItemCode == "")
                    {
                        ProItmPr.Barcode = InventoryDLLINQ.GetItemBarcode(ProItem.ItemCode);
                        ProItmPr.Selling = InventoryDLLINQ.GetSellingPriceInventory(ProItem.ItemCode);
                    }
                    else
                    {
                        ProItmPr.Barcode = MelvinixCore.Inventories.GetAliasInventoryBarcode(ProItem.AliasItemCode);
                        ProItmPr.Selling = InventoryDLLINQ.GetAliasCostAndSelling(ProItem.AliasItemCode)[1];
                    }
                    ProItmPr.InvType = InventoryDLLINQ.GetItemCodeType(ProItem.ItemCode);
                    ProItmPr.MoohlasEarned = clsPromotions.GetValuesForPromItem(ProItem.ItemCode, ProItmPr.Selling, ProItem.AliasItemCode)[1];
                    ProPr.PromotionItemsPrint.Add(ProItmPr);
                }
                ProPrint.Add(ProPr);
            }
            return ProPrint;
        }
        /// <summary>
        /// One printed item row. Selling and MoohlasEarned come from the inventory lookups and
        /// GetValuesForPromItem, and only GetPromPrintReport fills OnHand.
        /// </summary>
        public class PromotionItemPrint
        {
            public string ItemCode { get; set; }
            public string Barcode { get; set; }
            public string InvType { get; set; }
            public string AliasItemCode { get; set; }
            public string Description { get; set; }
            public double Selling { get; set; }
            public double MoohlasEarned { get; set; }
            public double OnHand { get; set; }
        }
        /// <summary>
        /// One printed promotion header together with its item rows.
        /// </summary>
        public class PromotionPrint
        { 
            public string PromotionID { get; set; }
            public string CalcMethod { get; set; }
            /// <summary>
            /// Holds the printed figure, not the stored rate: a whole percent for PERV and PERC,
            /// and the rounded rate for GIVE.
            /// </summary>
            public double ConversionRate { get; set; }
            public string PromotionDescription { get; set; }
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }
            public string LabelDescription { get; set; }
            public List<PromotionItemPrint> PromotionItemsPrint { get; set; }
            /// <summary>
            /// The list is created here so the builders can call Add without checking for null.
            /// </summary>
            public PromotionPrint()
            {
                PromotionItemsPrint = new List<PromotionItemPrint>();
            }
        }
        /// <summary>
        /// Turns each CalcMethodenmum member into a description and value pair for selection lists,
        /// in value order. For example, PERV yields ("Percentage of transaction value", "PERV").
        /// The Value strings are the same ones stored in CalcMethod and matched by the bonus code.
        /// </summary>
        public static List<ListValue> GetCalcMethods()
        {
            List<ListValue> obLIst = new List<ListValue>();
            foreach (int val in Enum.GetValues(typeof(CalcMethodenmum)))
            {
                ListValue OVal = new ListValue();
                OVal.Description = GetEnumValue<CalcMethodenmum>(val).GetDescription();
                OVal.Value = GetEnumValue<CalcMethodenmum>(val).ToString();
                obLIst.Add(OVal);
            }
            return obLIst;
        
        }
        public enum PrintOptions 
        {
            PromotionList,
            PriceList
        }
        public class ListValue
        { 
            public string Description { get; set; }
            public string Value { get; set; }
        }
        /// <summary>
        /// Formats a date as yyyy-MM-ddT00:00:00 with zero-padded month and day, always dropping
        /// the time of day; for example, month 3 and day 5 give "-03-05" in the middle. The result
        /// fits the exact pattern that CheckIfInDatabase parses.
        /// </summary>
        public static string GetDateStringFromDate(DateTime DateToConvert)
        {
            string OP = string.Empty;
            string Year = DateToConvert.Date.Year.ToString();
            string Month = DateToConvert.Date.Month.ToString();
            if (Month.Length == 1)
            {
                Month = "0" + Month;
            }
            string Day = DateToConvert.Date.Day.ToString();
            if (Day.Length == 1)
            {
                Day = "0" + Day;
            }
            OP = Year + "-" + Month + "-" + Day + "T00:00:00";
            return OP;
        }
        /// <summary>
        /// Extension method that returns the Description attribute text of an enum value. It
        /// returns null when the value has no named member or the member has no attribute.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            Type type = value.GetType();
            // Enum.GetName returns null for a number that has no member, such as CalcMethodenmum
            // value 0.
            string name = Enum.GetName(type, value);
            if (name != null)
            {
                System.Reflection.FieldInfo field = type.GetField(name);
                if (field != null)
                {
                    if (Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)) is System.ComponentModel.DescriptionAttribute attr)
                    {
                        return attr.Description;
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Parses a name into enum T, ignoring case; numeric strings are accepted too. An unknown
        /// or null name gives default(T), whose value is 0. CalcMethodenmum has no member for 0, so
        /// GetDescription on that result returns null.
        /// </summary>
        public static T GetEnumValue<T>(string str) where T : struct, IConvertible
        {
            // The struct, IConvertible constraint also admits types such as int, so the enum
            // requirement has to be checked at run time.
            if (!typeof(T).IsEnum)
            {
                throw new Exception("T must be an Enumeration type.");
            }
            T val;
            return System.Enum.TryParse(str, true, out val) ? val : default;
        }
        /// <summary>
        /// Converts a number to enum T without checking that it is defined; for example, 7 gives an
        /// unnamed CalcMethodenmum value. GetCalcMethods passes only defined values.
        /// </summary>
        public static T GetEnumValue<T>(int intValue) where T : struct, IConvertible
        {
            var type = typeof(T);
            if (!type.IsEnum)
            {
                throw new Exception("T must be an Enumeration type.");
            }
            return (T)Enum.ToObject(type, intValue);
        }
    }
}
