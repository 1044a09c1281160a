/*
 * Keeps local Promotions and PromotionItems tables in step with a partner promotion web service,
 * and turns promotion rows into bonus values and print rows. Each service call opens a WCF client,
 * calls it, and then closes it or aborts it. The outcome goes into a string array whose first
 * element is the response code or "FAIL". GetMBPromlist pulls active and then inactive promotions,
 * and CheckIfInDatabase either inserts each unknown one or gives its remote id to a matching local
 * row. The value and print methods select an item's promotion by item code, alias code, status and
 * a date window that includes today, then use the first row returned.
 */
using MelvinixDataLib;
using ElviZo.PartnerTerminalService;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.ServiceModel;
using System.ComponentModel;
using System.Reflection;
using MelvinixCore;
using Promotion = MelvinixDataLib.Promotion;

namespace ElviZo
{
    /// <summary>
    /// Static holder for promotion logic; because it is static and not nested, GetDescription below
    /// can be declared as an extension method on Enum.
    /// </summary>
    public static class clsPromotions
    {

        #region Enums
        /// <summary>
        /// Member names are used as status strings through ToString(), so STAA and STAI must keep
        /// matching the codes stored in Promotion.Status and sent to the service.
        /// </summary>
        public enum ActiveOption { STAA, STAI, PROC };
        /// <summary>
        /// Read only by BuildUpdateRequest, where only ChangeStatus and UpdateOnly change the
        /// request; every other option leaves it as built for a new promotion.
        /// </summary>
        public enum UpdateOption { ChangeStatus, ChangeCalcMethod, ChangeConversionRate, ChangeDates, ChangeProducts, NewPromotion, UpdateOnly };
        /// <summary>
        /// Selects which promotions GetPromPrintReport prints: All prints each active promotion,
        /// and the others each group promotions stored with one fixed conversion rate.
        /// </summary>
        public enum PromPrintOption { All, Ten, Fifteen, Twenty, Thirty };
        /// <summary>
        /// PriceList keeps only stocked items, and in the All report it also keeps only promotions
        /// not yet ended; PromotionList keeps everything.
        /// </summary>
        public enum PrintOptions { PromotionList, PriceList };
        /// <summary>
        /// The explicit values 1 to 3 let GetCalcMethods and GetEnumValue&lt;T&gt;(int) convert
        /// between integers and members; 0 is not a member, so a failed parse gives an undefined
        /// value.
        /// </summary>
        public enum CalcMethodenmum
        {
            [Description("Percentage of transaction value")]
            PERV = 1,
            [Description("Percentage of bonus Units")]
            PERC = 2,
            [Description("Number of extra bonus points")]
            GIVE = 3
        }
        #endregion
        /// <summary>
        /// Built once when the class is first used; every method below that calls the service
        /// declares its own local client of the same name, which hides this field inside that
        /// method.
        /// </summary>
        private static readonly PartnerTerminalService.PartnerTerminalServiceClient BonusClient = new PartnerTerminalService.PartnerTerminalServiceClient();
        #region Classes
        //PrintObject
        public class PromotionPrint
        {
            public String PromotionID { get; set; }
            public String CalcMethod { get; set; }
            /// <summary>
            /// Holds a whole-number display value rather than the stored rate: for PERV and PERC a
            /// stored 0.07 becomes (0.07 + 0.03) * 100 = 10; for GIVE it is the stored rate rounded
            /// to 0 places.
            /// </summary>
            public double ConversionRate { get; set; }
            public String PromotionDescription { get; set; }
            public DateTime BeginDate { get; set; }
            public DateTime EndDate { get; set; }
            /// <summary>
            /// Printed text, either "&lt;rate&gt;% MOOLAH BACK" or "R &lt;rate * 0.06 rounded to 2
            /// places&gt; MOOLAH BACK", depending on the calc method.
            /// </summary>
            public string LabelDescription { get; set; }
            public List<PromotionItemPrint> PromotionItemsPrint { get; set; }

            /// <summary>
            /// Creating the list here lets the report builders call Add on PromotionItemsPrint
            /// without first checking it for null.
            /// </summary>
            public PromotionPrint()
            {
                PromotionItemsPrint = new List<PromotionItemPrint>();
            }
        }
        /// <summary>
        /// One printed item line, filled from a PromotionItem plus inventory lookups.
        /// </summary>
        public class PromotionItemPrint
        {
            public String ItemCode { get; set; }
            public String Barcode { get; set; }
            public String InvType { get; set; }
            public String AliasItemCode { get; set; }
            public String Description { get; set; }
            public Double Selling { get; set; }
            /// <summary>
            /// Element 1 of GetValuesForPromItem for this item and its selling price, or 0 when no
            /// current STAA or PROC promotion covers the item.
            /// </summary>
            public Double MoohlasEarned { get; set; }
            /// <summary>
            /// Left at 0 by PrintSelectedProm, which never looks up stock; the PriceList reports
            /// drop items whose value here is not above 0.
            /// </summary>
            public Double OnHand { get; set; }

        }
        /// <summary>
        /// Description and value pair used by GetCalcMethods to feed a list of calc methods.
        /// </summary>
        public class ListValue
        {
            public string Description { get; set; }
            public string Value { get; set; }
        }


        #endregion

        /// <summary>
        /// Sends a list request and returns the service's response object; outcome goes into
        /// Response, where [0] holds the response code or "FAIL" and [1] holds the message, the
        /// code, or the exception text.
        /// </summary>
        public static PartnerPromotionListResponse GetPromotionLists(PartnerPromotionListRequest req, out String[] Response)
        {

            // Response is assigned before the try block so that an out value exists even when a
            // catch block runs.
            Response = new String[2];
            PartnerTerminalService.PartnerTerminalServiceClient BonusClient = new PartnerTerminalService.PartnerTerminalServiceClient();
            // Returned unchanged if the call throws, so on failure callers get this freshly
            // constructed object, not null.
            PartnerPromotionListResponse Promo_Response = new PartnerPromotionListResponse();
            listPartnerPromotions1 PartnerPromreq = new listPartnerPromotions1();

            PartnerPromreq.PartnerPromotionListRequest = req;
            listPartnerPromotionsResponse1 respMessage = new listPartnerPromotionsResponse1();
            try
            {
                BonusClient.Open();
                respMessage = BonusClient.listPartnerPromotions(PartnerPromreq);
                Promo_Response = respMessage.PartnerPromotionListResponse;
                String responseMessage = Promo_Response.responseMessage;
                Response[0] = Promo_Response.responseCode;
                // A null message also counts as non-empty here, because null != "" is true, so
                // Response[1] becomes null in that case.
                if (responseMessage != "")
                {
                    Response[1] = responseMessage;
                }
                else
                    Response[1] = Promo_Response.responseCode;
                BonusClient.Close();
            }
            catch (FaultException e)
            {
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                // After a fault the channel can still be closed normally; the timeout and
                // communication handlers below call Abort instead.
                BonusClient.Close();
            }
            catch (TimeoutException)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                BonusClient.Abort();
            }
            catch (CommunicationException ce)
            {
                Response[0] = "FAIL";
                Response[1] = ce.ToString();
                BonusClient.Abort();
            }

            return Promo_Response;
        }
        /// <summary>
        /// Builds the identity block that every service request carries, reading partner settings
        /// through UniqueID.GetMBConfig on each call.
        /// </summary>
        public static MemberCommObject GetMemberCommObject()
        {
            MemberCommObject MemberComm = new MemberCommObject();

            MBConfiguration mBConfiguration = new MBConfiguration();
            // The object built on the line above is replaced right away, so only the value
            // returned by GetMBConfig is used.
            mBConfiguration = UniqueID.GetMBConfig();
            MemberComm.productId = "WMAN";
            MemberComm.membershipNumber = mBConfiguration.PartnerID;
            // The partner ID and the two AuthK values from the same configuration are passed to
            // UniqueID.GetUniqueIDAPIid to produce uniqueId.
            MemberComm.uniqueId = UniqueID.GetUniqueIDAPIid(mBConfiguration.PartnerID, mBConfiguration.AuthKStart, mBConfiguration.AuthKEnd);
            MemberComm.apiId = mBConfiguration.ApiId;


            return MemberComm;
        }
        /// <summary>
        /// Returns the PartnerID from a fresh configuration read; this is the same value
        /// GetMemberCommObject puts in membershipNumber.
        /// </summary>
        public static string GetPartnerID()
        {
            string PartnerID = string.Empty;
            MBConfiguration mBConfiguration = new MBConfiguration();
            mBConfiguration = UniqueID.GetMBConfig();
            PartnerID = mBConfiguration.PartnerID;
            return PartnerID;
        }
        /// <summary>
        /// Sends a create or update request, usually one built by BuildUpdateRequest, and reports
        /// the outcome in three strings: [0] is the code or "FAIL", [1] is the message, code or
        /// exception text, and [2] is the returned promotionId.
        /// </summary>
        public static String[] UpdatePromotion(PartnerPromotionCreateUpdateRequest req)
        {
            String[] Response = new String[3];
            PartnerTerminalService.PartnerTerminalServiceClient BonusClient = new PartnerTerminalService.PartnerTerminalServiceClient();
            createUpdatePartnerPromotionsResponse1 respMessage = new createUpdatePartnerPromotionsResponse1();
            createUpdatePartnerPromotions1 createUpdatePartnerPromotions = new createUpdatePartnerPromotions1();
            createUpdatePartnerPromotions.PartnerPromotionCreateUpdateRequest = req;
            try
            {
                BonusClient.Open();
                respMessage = BonusClient.createUpdatePartnerPromotions(createUpdatePartnerPromotions);
                String responseMessage = respMessage.PartnerPromotionCreateUpdateResponse.responseMessage;
                Response[0] = respMessage.PartnerPromotionCreateUpdateResponse.responseCode;
                // The promotionId is read only when a message came back; with an empty message,
                // Response[2] stays null and Response[1] repeats the code.
                if (responseMessage != "")
                {
                    Response[1] = responseMessage;
                    Response[2] = respMessage.PartnerPromotionCreateUpdateResponse.promotion.promotionId;
                }
                else
                    Response[1] = respMessage.PartnerPromotionCreateUpdateResponse.responseCode;

                BonusClient.Close();
            }
            catch (FaultException fe)
            {
                Response[0] = "FAIL";
                Response[1] = fe.ToString();
                BonusClient.Close();
            }
            catch (TimeoutException)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                BonusClient.Abort();
            }
            catch (CommunicationException ce)
            {
                Response[0] = "FAIL";
                Response[1] = ce.ToString();
                BonusClient.Abort();
            }
            return Response;
        }
        /// <summary>
        /// Copies a local Promotion into a service request. Which UpdateOption is passed decides
        /// whether promotionId is sent and whether the status is flipped.
        /// </summary>
        public static PartnerPromotionCreateUpdateRequest BuildUpdateRequest(Promotion prom, UpdateOption updateOption)
        {
            PartnerPromotionCreateUpdateRequest req = new PartnerPromotionCreateUpdateRequest();
            req.memberCommObject = GetMemberCommObject();
            req.promotion = new PartnerTerminalService.Promotion();
            req.promotion.billingPartnerId = prom.BillingPartnerID;
            
            req.promotion.promotionDescription = prom.PromotionDescription;
            // Both dates are sent at midnight in yyyy-MM-ddT00:00:00 form, so any time part of the
            // local dates is dropped.
            req.promotion.beginDate = GetDateStringFromDate(prom.BeginDate);
            req.promotion.billingPartnerName = prom.BillingPartnerName;
            req.promotion.bonusFactor = (double)prom.BonusFactor;
            // Setting the Specified flags to true makes the serializer send bonusFactor and
            // conversionRate, which it would otherwise omit.
            req.promotion.bonusFactorSpecified = true;
            req.promotion.calcMethod = prom.CalcMethod;
            req.promotion.calcMethodDescription = prom.CalcMethodDescription;
            req.promotion.conversionRate = (double)prom.ConversionRate;
            req.promotion.conversionRateSpecified = true;
            req.promotion.endDate = GetDateStringFromDate(prom.EndDate);
            req.promotion.enrolSource = prom.EnrolSource;
            req.promotion.productCodes = prom.ProductCodes;
            req.promotion.qualifyingPartnerId = prom.QualifyingPartnerID;
            req.promotion.qualifyingPartnerName = prom.QualifyingPartnerName;
            req.promotion.statusDescription = prom.StatusDescription;
            req.promotion.tierId = prom.TierID;
            req.promotion.status = prom.Status;
            // NewPromotion and the Change* options other than ChangeStatus leave promotionId
            // unassigned, so their requests are identical.
            switch (updateOption)
            {
                case UpdateOption.NewPromotion:
                    break;
                case UpdateOption.ChangeStatus:
                    req.promotion.promotionId = prom.PromotionID;
                    // Toggles the status: STAA becomes STAI, and any other value, including STAI
                    // or PROC, becomes STAA.
                    req.promotion.status = (prom.Status == "STAA") ? "STAI" : "STAA";
                    break;
                case UpdateOption.ChangeCalcMethod:
                    break;
                case UpdateOption.ChangeConversionRate:
                    break;
                case UpdateOption.ChangeDates:
                    break;
                case UpdateOption.ChangeProducts:
                    break;
                // Sends the existing promotionId with every field copied above, unchanged.
                case UpdateOption.UpdateOnly:
                    req.promotion.promotionId = prom.PromotionID;
                    break;
                default:
                    break;
            }
            return req;
        }

        /// <summary>
        /// Downloads the partner's promotions in two passes, active (STAA) and then inactive
        /// (STAI), and merges each result into the local table through CheckIfInDatabase.
        /// </summary>
        public static void GetMBPromlist()
        {
            String[] Response = new String[2];
            PartnerPromotionListRequest PromLRequest = new PartnerPromotionListRequest();
            PartnerPromotionListResponse LTR = new PartnerPromotionListResponse();

            ActiveOption AO = ActiveOption.STAA;

            PromLRequest = new PartnerPromotionListRequest();
            PromLRequest.memberCommObject = GetMemberCommObject();
            // The partner filter uses the membership number, which GetMemberCommObject sets to the
            // configured PartnerID.
            PromLRequest.partnerId = PromLRequest.memberCommObject.membershipNumber;
            PromLRequest.status = AO.ToString();
            PromLRequest.limit = 500;
            // With limitSpecified false, the XmlSerializer Specified convention leaves limit out
            // of the request, so the 500 set above is not sent.
            PromLRequest.limitSpecified = false;
            // The codes written to Response are not checked here; a failed call yields the
            // placeholder response, and CheckIfInDatabase skips it when Promotions is null.
            LTR = GetPromotionLists(PromLRequest, out Response);
            CheckIfInDatabase(LTR);
            PromLRequest = new PartnerPromotionListRequest();
            LTR = new PartnerPromotionListResponse();

            // Same request rebuilt from scratch for inactive promotions, so nothing from the first
            // pass carries over.
            AO = ActiveOption.STAI;

            PromLRequest = new PartnerPromotionListRequest();
            PromLRequest.memberCommObject = GetMemberCommObject();
            PromLRequest.partnerId = PromLRequest.memberCommObject.membershipNumber;
            PromLRequest.status = AO.ToString();
            PromLRequest.limit = 500;
            PromLRequest.limitSpecified = false;
            LTR = GetPromotionLists(PromLRequest, out Response);
            CheckIfInDatabase(LTR);


        }

        /// <summary>
        /// For each downloaded promotion whose promotionId is not yet stored locally, either
        /// inserts a new row or gives that id to a local row that matches on content. Rows whose id
        /// already exists are left untouched, so later changes on the service side are not copied
        /// down.
        /// </summary>
        public static void CheckIfInDatabase(PartnerPromotionListResponse LTR)
        {
            if (LTR.Promotions != null)
            {
                using (MelvinixDataContext clsDB = new MelvinixDataContext())
                {
                    foreach (PartnerTerminalService.Promotion item in LTR.Promotions)
                    {
                        // The first test is by service id only; it must fail before the content
                        // match below is tried.
                        if (!clsDB.Promotions.Any(x => x.PromotionID == item.promotionId))
                        {
                            // Content match: same begin and end date and time, calc method and
                            // product code string, with descriptions compared after trimming. The
                            // service dates must be in exactly yyyy-MM-ddTHH:mm:ss form, otherwise
                            // ParseExact throws a FormatException.
                            if (!clsDB.Promotions.Any(
                                x =>
                                x.BeginDate == DateTime.ParseExact(item.beginDate, "yyyy-MM-dd\"T\"HH:mm:ss",
                                    System.Globalization.CultureInfo.InvariantCulture) &&
                                x.EndDate == DateTime.ParseExact(item.endDate, "yyyy-MM-dd\"T\"HH:mm:ss",
                                    System.Globalization.CultureInfo.InvariantCulture) && x.CalcMethod == item.calcMethod &&
                                x.ProductCodes == item.productCodes && x.PromotionDescription.Trim() ==
                                item.promotionDescription.Trim()))
                            {
                                // No match on id or content, so a new local row is built from
                                // every service field; decimal casts convert the service's double
                                // values.
                                Promotion p = new Promotion();
                                p.BeginDate = DateTime.ParseExact(item.beginDate, "yyyy-MM-dd\"T\"HH:mm:ss",
                                    System.Globalization.CultureInfo.InvariantCulture);
                                p.BillingPartnerID = item.billingPartnerId;
                                p.BillingPartnerName = item.billingPartnerName;
                                p.BonusFactor = (decimal)item.bonusFactor;
                                p.CalcMethod = item.calcMethod;
                                p.CalcMethodDescription = item.calcMethodDescription;
                                p.ConversionRate = (decimal)item.conversionRate;
                                p.EndDate = DateTime.ParseExact(item.endDate, "yyyy-MM-dd\"T\"HH:mm:ss",
                                    System.Globalization.CultureInfo.InvariantCulture);
                                p.EnrolSource = item.enrolSource;
                                p.ProductCodes = item.productCodes;
                                p.PromotionDescription = item.promotionDescription;
                                p.PromotionID = item.promotionId;
                                p.QualifyingPartnerID = item.qualifyingPartnerId;
                                p.QualifyingPartnerName = item.qualifyingPartnerName;
                                p.Status = item.status;
                                p.StatusDescription = item.statusDescription;
                                p.TierID = item.tierId;
                                clsDB.Promotions.InsertOnSubmit(p);
                                // Changes are submitted per promotion, so rows inserted before an
                                // exception on a later item stay saved.
                                clsDB.SubmitChanges();

                            }
                            else
                            {
                                // The Any above returned true, so FirstOrDefault finds a row here;
                                // only its PromotionID is overwritten, and its other columns keep
                                // their local values.
                                Promotion p = new Promotion();
                                p =
                                    clsDB.Promotions.Where(
                                        x =>
                                        x.BeginDate == DateTime.ParseExact(item.beginDate, "yyyy-MM-dd\"T\"HH:mm:ss",
                                            System.Globalization.CultureInfo.InvariantCulture) &&
                                        x.EndDate == DateTime.ParseExact(item.endDate, "yyyy-MM-dd\"T\"HH:mm:ss",
                                            System.Globalization.CultureInfo.InvariantCulture) &&
                                        x.CalcMethod == item.calcMethod &&
                                        x.ProductCodes == item.productCodes &&
                                        x.PromotionDescription.Trim() == item.promotionDescription.Trim()).FirstOrDefault();
                                p.PromotionID = item.promotionId;
                                clsDB.SubmitChanges();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves a copy of the given promotion as a new row marked InProcess; copying the fields
        /// into a new entity means the caller's object is never attached to this data context.
        /// </summary>
        public static void InsertPromotion(Promotion promo)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                // All fields except Id and InProcess come from the argument, PromotionID included,
                // so a promotion not yet known to the service is saved with whatever id it
                // carries.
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
                // New rows start as in process; UpdatePromotionActive is the method in this class
                // that sets the flag back to false.
                prom.InProcess = true;
                db.Promotions.InsertOnSubmit(prom);
                db.SubmitChanges();
            }
        }

        /// <summary>
        /// Overwrites the local row with the same Id from the given promotion, adds any of its
        /// items not yet linked, updates the Supplier of existing ones, and rebuilds ProductCodes
        /// from the item list.
        /// </summary>
        public static void UpdatePromotion(Promotion promo)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                Promotion prom = new Promotion();
                // The row must exist: FirstOrDefault returns null for an unknown Id and the next
                // assignment would then throw. PromotionID and InProcess are not copied.
                prom = db.Promotions.Where(X => X.Id == promo.Id).FirstOrDefault();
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
                prom.QualifyingPartnerID = promo.QualifyingPartnerID;
                prom.QualifyingPartnerName = promo.QualifyingPartnerName;
                prom.Status = promo.Status;
                prom.StatusDescription = promo.StatusDescription;
                prom.TierID = promo.TierID;

                //Update product codes per promotion product
                String[] ProdCodes = new string[promo.PromotionItems.Count];
                int i = 0;
                // ProdCodes has one slot per item, filled in loop order by the index i.
                foreach (PromotionItem item in promo.PromotionItems)
                {
                    // An item counts as already linked when a row with the same item code and
                    // alias code exists under this promotion's Id.
                    if (!db.PromotionItems.Any(
                        x =>
                        x.ItemCode == item.ItemCode && x.AliasItemCode == item.AliasItemCode && x.PromId == prom.Id))
                    {
                        // New items are only queued here and are written by the SubmitChanges at
                        // the end of the method.
                        PromotionItem x = new PromotionItem();
                        x.ItemCode = item.ItemCode;
                        x.PromId = prom.Id;
                        x.Description = item.Description;
                        x.AliasItemCode = item.AliasItemCode;
                        x.Supplier = item.Supplier;
                        db.PromotionItems.InsertOnSubmit(x);

                    }
                    else
                    {
                        // Runs immediately, before SubmitChanges, and targets the Id of the passed
                        // item, not of the row matched above; a null Supplier is stored as an
                        // empty string.
                        db.ExecuteCommand("UPDATE PromotionItems set Supplier  = {0} WHERE Id  = {1}", item.Supplier ?? "", item.Id);
                    }
                    // The code reported for an item is the item code when the alias is "NA",
                    // otherwise the alias code.
                    ProdCodes[i] = (item.AliasItemCode == "NA") ? item.ItemCode : item.AliasItemCode;
                    i++;
                }
                string StrprodCodes = string.Empty;
                // Joins the codes with commas and no trailing comma: item A with alias "NA" and
                // item B with alias "X1" give "A,X1"; an empty item list gives an empty string.
                for (int j = 0; j < ProdCodes.Length; j++)
                {
                    if (j < ProdCodes.Length - 1)
                        StrprodCodes = StrprodCodes + ProdCodes[j] + ",";
                    else
                        StrprodCodes = StrprodCodes + ProdCodes[j];
                }


                // Replaces the ProductCodes value copied from promo earlier, so the list built
                // from the items always wins.
                prom.ProductCodes = StrprodCodes;
                // One submit saves the field changes, the new items and the rebuilt ProductCodes
                // together.
                db.SubmitChanges();




            }
        }
        /// <summary>
        /// Marks the local row with the given Id as active: status STAA, description "Active",
        /// InProcess cleared, and PromotionID taken from the argument. The row must exist, since
        /// FirstOrDefault returns null otherwise.
        /// </summary>
        public static void UpdatePromotionActive(Promotion promo)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                Promotion prom = new Promotion();
                prom = db.Promotions.Where(X => X.Id == promo.Id).FirstOrDefault();
                prom.Status = "STAA";
                prom.PromotionID = promo.PromotionID;
                prom.StatusDescription = "Active";
                prom.InProcess = false;
                db.SubmitChanges();
            }
        }
        /// <summary>
        /// The DELETE runs at once through ExecuteCommand, so no SubmitChanges is needed; the Id is
        /// placed directly into the SQL text.
        /// </summary>
        public static void DeletePromotionItem(int Id)
        {
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                db.ExecuteCommand(@"DELETE FROM PromotionItems where Id = " + Id + "" ?? "");
            }
        }

        /// <summary>
        /// Returns every local promotion whose status equals the option name, ignoring case.
        /// </summary>
        public static List<Promotion> GetLocalPromList(ActiveOption AO)
        {
            List<Promotion> PromotionList = new List<Promotion>();
            MelvinixDataContext db = new MelvinixDataContext();
            // Both sides are uppercased, so a stored "staa" matches ActiveOption.STAA.
            PromotionList = db.Promotions.Where(x => x.Status.ToUpper() == AO.ToString().ToUpper()).ToList();
            return PromotionList;
        }

        /// <summary>
        /// True when the item and alias pair is linked to at least one STAA promotion whose begin
        /// date is on or before today and whose end date is on or after today.
        /// </summary>
        public static bool CheckItemIsPromotion(String ItemCode, String AliasItemCode)
        {
            bool PromItem = false;
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                List<PromotionItem> PromoItem = new List<PromotionItem>();
                // Matching is exact on both codes, so an item stored with alias "NA" matches only
                // a call that passes "NA". Comparisons use today's date at midnight, so any time
                // part on BeginDate or EndDate affects the boundary days.
                PromoItem = db.PromotionItems.Where(x => x.ItemCode == ItemCode && x.AliasItemCode == AliasItemCode && x.Promotion.Status == "STAA" && x.Promotion.BeginDate <= DateTime.Now.Date && x.Promotion.EndDate >= DateTime.Now.Date).ToList();
                if (PromoItem.Count > 0)
                    PromItem = true;
            }
            return PromItem;
        }

        /// <summary>
        /// Uses the same filter as CheckItemIsPromotion and gives the same answer for the same
        /// arguments.
        /// </summary>
        public static bool IsPromotionItemActive(String ItemCode, String AliasItemCode)
        {
            bool PromItem = false;
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                List<PromotionItem> PromoItem = new List<PromotionItem>();
                PromoItem = db.PromotionItems.Where(x => x.ItemCode == ItemCode && x.AliasItemCode == AliasItemCode && x.Promotion.Status == "STAA" && x.Promotion.BeginDate <= DateTime.Now.Date && x.Promotion.EndDate >= DateTime.Now.Date).ToList();
                if (PromoItem.Count > 0)
                    PromItem = true;
            }
            return PromItem;
        }
        /// <summary>
        /// Returns a figure for the item's current STAA promotion: a percentage for PERV and PERC,
        /// or the rate times the bonus factor for GIVE. Returns 0 when no promotion matches or the
        /// calc method is unknown.
        /// </summary>
        public static double ActiveItemPromPerc(String ItemCode, String AliasItemCode)
        {
            double P = 0.0;
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                List<PromotionItem> PromoItem = new List<PromotionItem>();
                double ConversionRate;
                PromoItem = db.PromotionItems.Where(x => x.ItemCode == ItemCode && x.AliasItemCode == AliasItemCode && x.Promotion.Status == "STAA" && x.Promotion.BeginDate <= DateTime.Now.Date && x.Promotion.EndDate >= DateTime.Now.Date).ToList();
                if (PromoItem.Count > 0)
                {
                    // Only the first matching row is used; the query has no ordering, so if an
                    // item is in several current promotions the database decides which one
                    // applies.
                    ConversionRate = (double)PromoItem[0].Promotion.ConversionRate;
                    switch (PromoItem[0].Promotion.CalcMethod)
                    {

                        case "PERV":
                            // 0.03 is added to the stored rate before scaling: a rate of 0.07
                            // gives about 10, with no rounding applied in this method.
                            P = (ConversionRate + 0.03) * (100);
                            break;
                        case "PERC":
                            P = (ConversionRate + 0.03) * (100);
                            break;
                        case "GIVE":
                            // For GIVE, a rate of 50 with a bonus factor of 0.06 gives 3.00.
                            P = Math.Round(ConversionRate * (double)PromoItem[0].Promotion.BonusFactor, 2);
                            break;
                        default:
                            break;
                    }
                }

            }
            return P;
        }

        /// <summary>
        /// Works out two values for one item at the given selling price, using its first current
        /// promotion with status STAA or PROC. It returns {0, 0} when there is no such promotion or
        /// the calc method is unknown. The print methods use element 1.
        /// </summary>
        public static double[] GetValuesForPromItem(String ItemCode, double Selling, String AliasItemCode)
        {
            double[] ValForPromItem = new double[2];
            // Both elements start at zero, so the fallthrough cases return zeros rather than
            // leftover values.
            ValForPromItem[0] = 0.00; ValForPromItem[1] = 0.00;
            using (MelvinixDataContext db = new MelvinixDataContext())
            {
                List<PromotionItem> PromoItem = new List<PromotionItem>();
                double ConversionRate, P, Half, PLusDiscount, NewSellingBonusUnits, Val, NewBonus;
                // Unlike CheckItemIsPromotion, PROC promotions count as well, so items of
                // in-process promotions already get values.
                PromoItem = db.PromotionItems.Where(x => x.ItemCode == ItemCode && x.AliasItemCode == AliasItemCode && (x.Promotion.Status == "STAA" || x.Promotion.Status == "PROC") && x.Promotion.BeginDate <= DateTime.Now.Date && x.Promotion.EndDate >= DateTime.Now.Date).ToList();
                if (PromoItem.Count > 0)
                {
                    // Like ActiveItemPromPerc, this takes the first row returned, without
                    // ordering.
                    ConversionRate = (double)PromoItem[0].Promotion.ConversionRate;
                    switch (PromoItem[0].Promotion.CalcMethod)
                    {
                        case "PERV":
                            P = (ConversionRate + 0.03) * (100);
                            // PERV: selling 100 at rate 0.07 gives P of about 10 and a discount of
                            // 10.00; with a bonus factor of 2, element 0 becomes 10.00 / 2 = 5.00.
                            // A bonus factor of 0 gives infinity, or NaN when the discount is also
                            // 0, and does not throw.
                            double Disc = Math.Round(Selling * (P / 100), 2);
                            double NewSelling = Math.Round(Disc / (double)PromoItem[0].Promotion.BonusFactor, 2);
                            ValForPromItem[0] = NewSelling;
                            ValForPromItem[1] = Disc;
                            break;
                        case "PERC":
                            // PERC: selling 99 at rate 0.07 gives a half of 49.5; 49.5 + 49.5 *
                            // 0.10 = 54.45 rounds to 54 units, and with a bonus factor of 0.5,
                            // element 1 is 27.00. Math.Round rounds midpoints to even by default.
                            Half = Math.Round(Selling / 2, 2);
                            PLusDiscount = ConversionRate + 0.03;
                            NewSellingBonusUnits = Math.Round(Half + (Half * (PLusDiscount)), 0);
                            Val = Math.Round(NewSellingBonusUnits * (double)PromoItem[0].Promotion.BonusFactor, 2);
                            ValForPromItem[0] = NewSellingBonusUnits;
                            ValForPromItem[1] = Val;
                            break;
                        case "GIVE":
                            // GIVE ignores the selling price: element 0 is the stored rate itself,
                            // and element 1 is the rate times the bonus factor rounded to 2
                            // places.
                            NewBonus = Math.Round(ConversionRate * (double)PromoItem[0].Promotion.BonusFactor, 2);
                            ValForPromItem[0] = ConversionRate;
                            ValForPromItem[1] = NewBonus;
                            break;
                        default:
                            break;
                    }
                }

            }
            return ValForPromItem;
        }

        #region Print

        /// <summary>
        /// Builds print headers with item lines. The All option gives one header per active
        /// promotion that has items; each rate option merges every active promotion at that stored
        /// rate under one header. Each item line looks up barcode, selling price, stock and earned
        /// value separately.
        /// </summary>
        public static List<PromotionPrint> GetPromPrintReport(PromPrintOption PO, PrintOptions PromOrPrice)
        {
            List<PromotionPrint> PList = new List<PromotionPrint>();
            List<Promotion> ProList = new List<Promotion>();

            MelvinixDataContext db = new MelvinixDataContext();

            // An option outside the listed members reaches default and returns an empty list.
            switch (PO)
            {
                case PromPrintOption.All:
                    // Active means status STAA ignoring case; dates are not filtered here,
                    // although MoohlasEarned later only counts promotions current today.
                    ProList = db.Promotions.Where(x => x.Status.ToUpper() == "STAA").ToList();
                    foreach (Promotion item in ProList)
                    {
                        // Promotions without items are skipped entirely, so they never appear, not
                        // even as an empty header.
                        if (item.PromotionItems.Count > 0)
                        {
                            PromotionPrint PPrint = new PromotionPrint();
                            PPrint.BeginDate = item.BeginDate;
                            PPrint.EndDate = item.EndDate;
                            PPrint.PromotionID = item.PromotionID;
                            // CalcMethod becomes the enum's Description text; an unrecognised code
                            // parses to 0, which has no name, so GetDescription returns null.
                            PPrint.CalcMethod = GetDescription(GetEnumValue<CalcMethodenmum>(item.CalcMethod));
                            // For PERV or PERC, a stored 0.12 prints as round((0.12 + 0.03) * 100)
                            // = 15; for GIVE, the stored rate is printed rounded to a whole
                            // number.
                            PPrint.ConversionRate = ((item.CalcMethod == "PERV") || (item.CalcMethod == "PERC")) ? Math.Round((((double)item.ConversionRate + 0.03) * 100), 0) : Math.Round((double)item.ConversionRate, 0);
                            // The label uses the rounded value from the line above, so a GIVE rate
                            // of 50 prints "R 3 MOOLAH BACK".
                            PPrint.LabelDescription = ((item.CalcMethod == "PERV") || (item.CalcMethod == "PERC")) ? PPrint.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(PPrint.ConversionRate * 0.06, 2).ToString() + " MOOLAH BACK";
                            PPrint.PromotionDescription = item.PromotionDescription;
                            foreach (PromotionItem PItem in item.PromotionItems)
                            {
                                double[] ValForPromItem = new double[2];
                                PromotionItemPrint PIP = new PromotionItemPrint();
                                PIP.ItemCode = PItem.ItemCode;
                                PIP.Description = PItem.Description;
                                PIP.AliasItemCode = PItem.AliasItemCode;
                                // An alias of "NA" or empty means the plain item: barcode, price
                                // and stock come from the item code; otherwise they come from the
                                // alias records.
                                if (PItem.AliasItemCode == "NA" || PItem.AliasItemCode == "")
                                {
                                    PIP.Barcode = InventoryDLLINQ.GetItemBarcode(PItem.ItemCode);
                                    PIP.Selling = InventoryDLLINQ.GetSellingPriceInventory(PItem.ItemCode);
                                    PIP.OnHand = Inventories.GetItemInventoryAllOnHand(PItem.ItemCode);
                                }
                                else
                                {
                                    PIP.Barcode = Inventories.GetAliasInventoryBarcode(PItem.AliasItemCode);
                                    PIP.Selling = InventoryDLLINQ.GetAliasCostAndSelling(PItem.AliasItemCode)[1];
                                    // Alias stock is the sum of the two alias on-hand lookups.
                                    // Element 1 of GetAliasCostAndSelling is used as the selling
                                    // price.
                                    PIP.OnHand = Inventories.GetAliasInventoryConsOnHand(PItem.AliasItemCode) + Inventories.GetAliasInventoryOnHand(PItem.AliasItemCode);
                                }
                                PIP.InvType = InventoryDLLINQ.GetItemCodeType(PItem.ItemCode);
                                // Looks up by item and alias code, not by this promotion, so the
                                // value comes from whichever current promotion row that query
                                // returns first.
                                PIP.MoohlasEarned = GetValuesForPromItem(PItem.ItemCode, PIP.Selling, PItem.AliasItemCode)[1];
                                switch (PromOrPrice)
                                {
                                    case PrintOptions.PromotionList:
                                        PPrint.PromotionItemsPrint.Add(PIP);
                                        break;
                                    case PrintOptions.PriceList:
                                        // PriceList drops items with no stock, which can leave a
                                        // header whose item list is empty.
                                        if (PIP.OnHand > 0)
                                        { PPrint.PromotionItemsPrint.Add(PIP); }
                                        break;
                                    default:
                                        break;
                                }


                            }
                            switch (PromOrPrice)
                            {
                                case PrintOptions.PromotionList:
                                    PList.Add(PPrint);
                                    break;
                                case PrintOptions.PriceList:
                                    // Only the All report filters promotions by end date; the
                                    // rate-grouped cases below do not.
                                    if (item.EndDate >= DateTime.Now.Date)
                                    { PList.Add(PPrint); }
                                    break;
                                default:
                                    break;
                            }

                        }
                    }
                    break;
                case PromPrintOption.Ten:
                    // Exact decimal equality on the stored rate: 0.07 prints as (0.07 + 0.03) *
                    // 100 = 10, matching the "10 %" header. Fifteen, Twenty and Thirty use 0.12,
                    // 0.17 and 0.27 the same way.
                    ProList = db.Promotions.Where(x => x.Status.ToUpper() == "STAA" && x.ConversionRate == Convert.ToDecimal(0.07)).ToList();
                    if (ProList.Count > 0)
                    {

                        // Dates, calc method and label come only from the first promotion in
                        // ProList, even though items from every promotion at this rate are added
                        // below.
                        PromotionPrint PPrint = new PromotionPrint();
                        PPrint.BeginDate = ProList[0].BeginDate;
                        PPrint.EndDate = ProList[0].EndDate;
                        // The header uses a fixed label in place of a service id, and
                        // PromotionDescription a fixed text, because several promotions are merged
                        // here.
                        PPrint.PromotionID = "10 %";
                        PPrint.CalcMethod = GetDescription(GetEnumValue<CalcMethodenmum>(ProList[0].CalcMethod));
                        PPrint.ConversionRate = ((ProList[0].CalcMethod == "PERV") || (ProList[0].CalcMethod == "PERC")) ? Math.Round((((double)ProList[0].ConversionRate + 0.03) * 100), 0) : Math.Round((double)ProList[0].ConversionRate, 0);
                        PPrint.LabelDescription = ((ProList[0].CalcMethod == "PERV") || (ProList[0].CalcMethod == "PERC")) ? PPrint.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(PPrint.ConversionRate * 0.06, 2).ToString() + " MOOLAH BACK";
                        PPrint.PromotionDescription = "All 10% ";
                        foreach (Promotion item in ProList)
                        {
                            if (item.PromotionItems.Count > 0)
                            {
                                foreach (PromotionItem PItem in item.PromotionItems)
                                {
                                    double[] ValForPromItem = new double[2];
                                    PromotionItemPrint PIP = new PromotionItemPrint();
                                    PIP.ItemCode = PItem.ItemCode;
                                    PIP.Description = PItem.Description;
                                    PIP.AliasItemCode = PItem.AliasItemCode;
                                    if (PItem.AliasItemCode == "NA" || PItem.AliasItemCode == "")
                                    {
                                        PIP.Barcode = InventoryDLLINQ.GetItemBarcode(PItem.ItemCode);
                                        PIP.Selling = InventoryDLLINQ.GetSellingPriceInventory(PItem.ItemCode);
                                        PIP.OnHand = Inventories.GetItemInventoryAllOnHand(PItem.ItemCode);
                                    }
                                    else
                                    {
                                        PIP.Barcode = Inventories.GetAliasInventoryBarcode(PItem.AliasItemCode);
                                        PIP.Selling = InventoryDLLINQ.GetAliasCostAndSelling(PItem.AliasItemCode)[1];
                                        PIP.OnHand = Inventories.GetAliasInventoryConsOnHand(PItem.AliasItemCode) + Inventories.GetAliasInventoryOnHand(PItem.AliasItemCode);
                                    }
                                    PIP.InvType = InventoryDLLINQ.GetItemCodeType(PItem.ItemCode);
                                    PIP.MoohlasEarned = GetValuesForPromItem(PItem.ItemCode, PIP.Selling, PItem.AliasItemCode)[1];
                                    switch (PromOrPrice)
                                    {
                                        case PrintOptions.PromotionList:
                                            PPrint.PromotionItemsPrint.Add(PIP);
                                            break;
                                        case PrintOptions.PriceList:
                                            if (PIP.OnHand > 0)
                                            { PPrint.PromotionItemsPrint.Add(PIP); }
                                            break;
                                        default:
                                            break;
                                    }

                                }
                            }
                        }
                        // Added whenever at least one promotion matched, even if no item lines
                        // survived the filters.
                        PList.Add(PPrint);
                    }
                    break;
                case PromPrintOption.Fifteen:
                    // Same merge as the Ten case, for promotions stored at 0.12, which print as
                    // 15.
                    ProList = db.Promotions.Where(x => x.Status.ToUpper() == "STAA" && x.ConversionRate == Convert.ToDecimal(0.12)).ToList();
                    if (ProList.Count > 0)
                    {

                        PromotionPrint PPrint = new PromotionPrint();
                        PPrint.BeginDate = ProList[0].BeginDate;
                        PPrint.EndDate = ProList[0].EndDate;
                        PPrint.PromotionID = "15 %";
                        PPrint.CalcMethod = GetDescription(GetEnumValue<CalcMethodenmum>(ProList[0].CalcMethod));
                        PPrint.ConversionRate = ((ProList[0].CalcMethod == "PERV") || (ProList[0].CalcMethod == "PERC")) ? Math.Round((((double)ProList[0].ConversionRate + 0.03) * 100), 0) : Math.Round((double)ProList[0].ConversionRate, 0);
                        PPrint.LabelDescription = ((ProList[0].CalcMethod == "PERV") || (ProList[0].CalcMethod == "PERC")) ? PPrint.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(PPrint.ConversionRate * 0.06, 2).ToString() + " MOOLAH BACK";
                        PPrint.PromotionDescription = "All 15% ";
                        foreach (Promotion item in ProList)
                        {
                            if (item.PromotionItems.Count > 0)
                            {
                                foreach (PromotionItem PItem in item.PromotionItems)
                                {
                                    double[] ValForPromItem = new double[2];
                                    PromotionItemPrint PIP = new PromotionItemPrint();
                                    PIP.ItemCode = PItem.ItemCode;
                                    PIP.Description = PItem.Description;
                                    PIP.AliasItemCode = PItem.AliasItemCode;
                                    if (PItem.AliasItemCode == "NA" || PItem.AliasItemCode == "")
                                    {
                                        PIP.Barcode = InventoryDLLINQ.GetItemBarcode(PItem.ItemCode);
                                        PIP.Selling = InventoryDLLINQ.GetSellingPriceInventory(PItem.ItemCode);
                                        PIP.OnHand = Inventories.GetItemInventoryAllOnHand(PItem.ItemCode);
                                    }
                                    else
                                    {
                                        PIP.Barcode = Inventories.GetAliasInventoryBarcode(PItem.AliasItemCode);
                                        PIP.Selling = InventoryDLLINQ.GetAliasCostAndSelling(PItem.AliasItemCode)[1];
                                        PIP.OnHand = Inventories.GetAliasInventoryConsOnHand(PItem.AliasItemCode) + Inventories.GetAliasInventoryOnHand(PItem.AliasItemCode);
                                    }
                                    PIP.InvType = InventoryDLLINQ.GetItemCodeType(PItem.ItemCode);
                                    PIP.MoohlasEarned = GetValuesForPromItem(PItem.ItemCode, PIP.Selling, PItem.AliasItemCode)[1];
                                    switch (PromOrPrice)
                                    {
                                        case PrintOptions.PromotionList:
                                            PPrint.PromotionItemsPrint.Add(PIP);
                                            break;
                                        case PrintOptions.PriceList:
                                            if (PIP.OnHand > 0)
                                            { PPrint.PromotionItemsPrint.Add(PIP); }
                                            break;
                                        default:
                                            break;
                                    }

                                }
                            }
                        }
                        PList.Add(PPrint);
                    }
                    break;
                case PromPrintOption.Twenty:
                    // Same merge as the Ten case, for promotions stored at 0.17, which print as
                    // 20.
                    ProList = db.Promotions.Where(x => x.Status.ToUpper() == "STAA" && x.ConversionRate == Convert.ToDecimal(0.17)).ToList();
                    if (ProList.Count > 0)
                    {

                        PromotionPrint PPrint = new PromotionPrint();
                        PPrint.BeginDate = ProList[0].BeginDate;
                        PPrint.EndDate = ProList[0].EndDate;
                        PPrint.PromotionID = "20 %";
                        PPrint.CalcMethod = GetDescription(GetEnumValue<CalcMethodenmum>(ProList[0].CalcMethod));
                        PPrint.ConversionRate = ((ProList[0].CalcMethod == "PERV") || (ProList[0].CalcMethod == "PERC")) ? Math.Round((((double)ProList[0].ConversionRate + 0.03) * 100), 0) : Math.Round((double)ProList[0].ConversionRate, 0);
                        PPrint.LabelDescription = ((ProList[0].CalcMethod == "PERV") || (ProList[0].CalcMethod == "PERC")) ? PPrint.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(PPrint.ConversionRate * 0.06, 2).ToString() + " MOOLAH BACK";
                        PPrint.PromotionDescription = "All 20% ";
                        foreach (Promotion item in ProList)
                        {
                            if (item.PromotionItems.Count > 0)
                            {
                                foreach (PromotionItem PItem in item.PromotionItems)
                                {
                                    double[] ValForPromItem = new double[2];
                                    PromotionItemPrint PIP = new PromotionItemPrint();
                                    PIP.ItemCode = PItem.ItemCode;
                                    PIP.Description = PItem.Description;
                                    PIP.AliasItemCode = PItem.AliasItemCode;
                                    if (PItem.AliasItemCode == "NA" || PItem.AliasItemCode == "")
                                    {
                                        PIP.Barcode = InventoryDLLINQ.GetItemBarcode(PItem.ItemCode);
                                        PIP.Selling = InventoryDLLINQ.GetSellingPriceInventory(PItem.ItemCode);
                                        PIP.OnHand = Inventories.GetItemInventoryAllOnHand(PItem.ItemCode);
                                    }
                                    else
                                    {
                                        PIP.Barcode = Inventories.GetAliasInventoryBarcode(PItem.AliasItemCode);
                                        PIP.Selling = InventoryDLLINQ.GetAliasCostAndSelling(PItem.AliasItemCode)[1];
                                        PIP.OnHand = Inventories.GetAliasInventoryConsOnHand(PItem.AliasItemCode) + Inventories.GetAliasInventoryOnHand(PItem.AliasItemCode);
                                    }
                                    PIP.InvType = InventoryDLLINQ.GetItemCodeType(PItem.ItemCode);
                                    PIP.MoohlasEarned = GetValuesForPromItem(PItem.ItemCode, PIP.Selling, PItem.AliasItemCode)[1];
                                    switch (PromOrPrice)
                                    {
                                        case PrintOptions.PromotionList:
                                            PPrint.PromotionItemsPrint.Add(PIP);
                                            break;
                                        case PrintOptions.PriceList:
                                            if (PIP.OnHand > 0)
                                            { PPrint.PromotionItemsPrint.Add(PIP); }
                                            break;
                                        default:
                                            break;
                                    }

                                }
                            }
                        }
                        PList.Add(PPrint);
                    }
                    break;
                case PromPrintOption.Thirty:
                    // Same merge as the Ten case, for promotions stored at 0.27, which print as
                    // 30.
                    ProList = db.Promotions.Where(x => x.Status.ToUpper() == "STAA" && x.ConversionRate == Convert.ToDecimal(0.27)).ToList();
                    if (ProList.Count > 0)
                    {

                        PromotionPrint PPrint = new PromotionPrint();
                        PPrint.BeginDate = ProList[0].BeginDate;
                        PPrint.EndDate = ProList[0].EndDate;
                        PPrint.PromotionID = "30 %";
                        PPrint.CalcMethod = GetDescription(GetEnumValue<CalcMethodenmum>(ProList[0].CalcMethod));
                        PPrint.ConversionRate = ((ProList[0].CalcMethod == "PERV") || (ProList[0].CalcMethod == "PERC")) ? Math.Round((((double)ProList[0].ConversionRate + 0.03) * 100), 0) : Math.Round((double)ProList[0].ConversionRate, 0);
                        PPrint.LabelDescription = ((ProList[0].CalcMethod == "PERV") || (ProList[0].CalcMethod == "PERC")) ? PPrint.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(PPrint.ConversionRate * 0.06, 2).ToString() + " MOOLAH BACK";
                        PPrint.PromotionDescription = "All 30% ";
                        foreach (Promotion item in ProList)
                        {
                            if (item.PromotionItems.Count > 0)
                            {
                                foreach (PromotionItem PItem in item.PromotionItems)
                                {
                                    double[] ValForPromItem = new double[2];
                                    PromotionItemPrint PIP = new PromotionItemPrint();
                                    PIP.ItemCode = PItem.ItemCode;
                                    PIP.Description = PItem.Description;
                                    PIP.AliasItemCode = PItem.AliasItemCode;
                                    if (PItem.AliasItemCode == "NA" || PItem.AliasItemCode == "")
                                    {
                                        PIP.Barcode = InventoryDLLINQ.GetItemBarcode(PItem.ItemCode);
                                        PIP.Selling = InventoryDLLINQ.GetSellingPriceInventory(PItem.ItemCode);
                                        PIP.OnHand = Inventories.GetItemInventoryAllOnHand(PItem.ItemCode);
                                    }
                                    else
                                    {
                                        PIP.Barcode = Inventories.GetAliasInventoryBarcode(PItem.AliasItemCode);
                                        PIP.Selling = InventoryDLLINQ.GetAliasCostAndSelling(PItem.AliasItemCode)[1];
                                        PIP.OnHand = Inventories.GetAliasInventoryConsOnHand(PItem.AliasItemCode) + Inventories.GetAliasInventoryOnHand(PItem.AliasItemCode);
                                    }
                                    PIP.InvType = InventoryDLLINQ.GetItemCodeType(PItem.ItemCode);
                                    PIP.MoohlasEarned = GetValuesForPromItem(PItem.ItemCode, PIP.Selling, PItem.AliasItemCode)[1];
                                    switch (PromOrPrice)
                                    {
                                        case PrintOptions.PromotionList:
                                            PPrint.PromotionItemsPrint.Add(PIP);
                                            break;
                                        case PrintOptions.PriceList:
                                            if (PIP.OnHand > 0)
                                            { PPrint.PromotionItemsPrint.Add(PIP); }
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                        PList.Add(PPrint);
                    }
                    break;
                default:
                    break;
            }

            return PList;
        }
        /// <summary>
        /// Builds a one-header print list for the given promotion regardless of status or dates,
        /// with every item included; it returns an empty list when the promotion has no items.
        /// </summary>
        public static List<PromotionPrint> PrintSelectedProm(Promotion item)
        {
            List<PromotionPrint> PList = new List<PromotionPrint>();


            if (item.PromotionItems.Count > 0)
            {

                PromotionPrint PPrint = new PromotionPrint();
                PPrint.BeginDate = item.BeginDate;
                PPrint.EndDate = item.EndDate;
                PPrint.PromotionID = item.PromotionID;
                // Header fields are derived exactly as in GetPromPrintReport, so an unknown calc
                // method again prints a null description.
                PPrint.CalcMethod = GetDescription(GetEnumValue<CalcMethodenmum>(item.CalcMethod));
                PPrint.ConversionRate = ((item.CalcMethod == "PERV") || (item.CalcMethod == "PERC")) ? Math.Round((((double)item.ConversionRate + 0.03) * 100), 0) : Math.Round((double)item.ConversionRate, 0);
                PPrint.LabelDescription = ((item.CalcMethod == "PERV") || (item.CalcMethod == "PERC")) ? PPrint.ConversionRate.ToString() + "% MOOLAH BACK" : "R " + Math.Round(PPrint.ConversionRate * 0.06, 2).ToString() + " MOOLAH BACK";
                PPrint.PromotionDescription =  item.PromotionDescription;
                foreach (PromotionItem PItem in item.PromotionItems)
                {
                    double[] ValForPromItem = new double[2];
                    PromotionItemPrint PIP = new PromotionItemPrint();
                    PIP.ItemCode = PItem.ItemCode;
                    PIP.Description = PItem.Description;
                    PIP.AliasItemCode = PItem.AliasItemCode;
                    // Stock is not looked up here, so OnHand stays 0 on every line; the item lines
                    // are never filtered.
                    if (PItem.AliasItemCode == "NA" || PItem.AliasItemCode == "")
                    {
                        PIP.Barcode = InventoryDLLINQ.GetItemBarcode(PItem.ItemCode);
                        PIP.Selling = InventoryDLLINQ.GetSellingPriceInventory(PItem.ItemCode);
                    }
                    else
                    {
                        PIP.Barcode = Inventories.GetAliasInventoryBarcode(PItem.AliasItemCode);
                        PIP.Selling = InventoryDLLINQ.GetAliasCostAndSelling(PItem.AliasItemCode)[1];
                    }
                    PIP.InvType = InventoryDLLINQ.GetItemCodeType(PItem.ItemCode);
                    PIP.MoohlasEarned = GetValuesForPromItem(PItem.ItemCode, PIP.Selling, PItem.AliasItemCode)[1];
                    // Every item is added, including those whose MoohlasEarned is 0 because the
                    // promotion is not current today.
                    PPrint.PromotionItemsPrint.Add(PIP);
                }
                PList.Add(PPrint);
            }
            return PList;
        }
        #endregion
        /// <summary>
        /// Lists each calc method with its Description text and member name; Enum.GetValues returns
        /// them in order of their underlying values, so PERV, PERC and then GIVE.
        /// </summary>
        public static List<ListValue> GetCalcMethods()
        {
            List<ListValue> CalcMethods = new List<ListValue>();
            foreach (int PaymMet in Enum.GetValues(typeof(CalcMethodenmum)))
            {
                ListValue x = new ListValue();
                // Value 1, for example, gives Description "Percentage of transaction value" and
                // Value "PERV", the code stored in Promotion.CalcMethod.
                x.Description = GetDescription(GetEnumValue<CalcMethodenmum>(PaymMet));
                x.Value = GetEnumValue<CalcMethodenmum>(PaymMet).ToString();
                CalcMethods.Add(x);
            }
            return CalcMethods;
        }
        /// <summary>
        /// Formats only the date part as yyyy-MM-ddT00:00:00, the form CheckIfInDatabase parses
        /// back with ParseExact.
        /// </summary>
        public static string GetDateStringFromDate(DateTime DateToConvert)
        {
            string DateString = "";
            string YearStr = DateToConvert.Date.Year.ToString();
            string MonthStr = DateToConvert.Date.Month.ToString();
            if (MonthStr.Length == 1)
            { MonthStr = "0" + MonthStr; }
            string DayStr = DateToConvert.Date.Day.ToString();
            if (DayStr.Length == 1)
            { DayStr = "0" + DayStr; }
            // A month of 3 and a day of 5 were padded to 03 and 05 above; the year is written
            // as-is, so years under 1000 come out with fewer than four digits.
            DateString = YearStr + "-" + MonthStr + "-" + DayStr + "T00:00:00";
            return DateString;
        }
        /// <summary>
        /// Returns the DescriptionAttribute text of an enum member, or null when the value has no
        /// member name or the member has no attribute.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            Type type = value.GetType();
            string name = Enum.GetName(type, value);
            // Enum.GetName returns null for a value without a member, such as 0 for
            // CalcMethodenmum.
            if (name != null)
            {
                FieldInfo field = type.GetField(name);
                if (field != null)
                {
                    DescriptionAttribute attr = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                    if (attr != null)
                    {
                        return attr.Description;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Parses a member name ignoring case and falls back to default(T) when parsing fails; the
        /// generic constraints still allow non-enum structs, so the type check throws for those at
        /// run time.
        /// </summary>
        public static T GetEnumValue<T>(string str) where T : struct, IConvertible
        {
            var getType = typeof(T);
            if (!getType.IsEnum)
            {
                throw new Exception("T must be an Enumeration type.");
            }
            T val;
            // Enum.TryParse also accepts numeric text, so "2" yields PERC; "xyz" yields
            // default(T), which is 0 for CalcMethodenmum and has no member.
            return Enum.TryParse<T>(str, true, out val) ? val : default(T);
        }
        /// <summary>
        /// Converts an integer to the enum type; same run-time enum check as the string overload.
        /// </summary>
        public static T GetEnumValue<T>(int intValue) where T : struct, IConvertible
        {
            var getType = typeof(T);
            if (!getType.IsEnum)
            {
                throw new Exception("T must be an Enumeration type.");
            }
            // Enum.ToObject does not check that the value is defined, so 7 produces an unnamed
            // value, for which GetDescription returns null.
            return (T)Enum.ToObject(getType, intValue);
        }
    }
}
