/*
 * Wraps a member-profile web service for loyalty work: registering, updating, retrieving and
 * listing members, and fetching statements. It also builds those requests from local customer
 * records and region lookup tables. Each service wrapper opens its own client, makes one call, and
 * returns a two-element string array. Slot 0 holds the service code or "FAIL"; slot 1 holds a
 * message, a membership number or exception text. The raw response is handed back through an out
 * parameter. AutoRegisterNewClient loads a customer, resolves address codes through
 * GetQuickAddres, fills a profile, calls RegisterNewMember and writes the returned number back to
 * the customer store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ElviZo;

namespace ElviZo
{
    public static class clsClientRegistration
    {
        public enum RegistrationFrom
        {
            Customer,
            MyBonus,
            Transactions
        }

        /// <summary>
        /// Sends one registration request and folds the reply into the two-slot array;
        /// AutoRegisterNewClient relies on slot 1 carrying the new membership number when slot 0 is
        /// "OK".
        /// </summary>
        public static string[] RegisterNewMember(MemberProfileService.MemberProfileRegister MR)
        {
            string[] Response = new string[2];
            MemberProfileService.MemberProfileServiceClient MBClient = new MemberProfileService.MemberProfileServiceClient();

            MemberProfileService.MemberProfileRegisterResponse RA = new MemberProfileService.MemberProfileRegisterResponse();
            // Both descriptions on the caller's request object are overwritten with the same fixed
            // text before sending, whatever the caller had set.
            MR.memberProfileObject.communityDescription = "Talbetec";
            MR.memberProfileObject.productDesc = "Talbetec";
            try
            {
                // A new client is created and opened on every call and is closed or aborted before
                // returning, so no channel is shared between calls.
                MBClient.Open();

                RA = MBClient.MemberProfileRegister(MR);

                string message = RA.memberProfileResponse.responseMessage;
                // Slot 0 carries the service's own response code; callers compare it with "OK" or
                // specific numeric codes.
                Response[0] = RA.memberProfileResponse.responseCode;

                // With an empty message, slot 1 holds the membership number, or stays empty when
                // none came back.
                if (message != "")
                {
                    // With a non-empty message, a non-empty membership number wins over the
                    // message, so a successful registration puts the number in slot 1 rather than
                    // the text.
                    if (RA.memberProfileResponse.newMembershipNumber == "")
                    { Response[1] = message; }
                    else
                    { Response[1] = RA.memberProfileResponse.newMembershipNumber; }
                }
                else
                { Response[1] = RA.memberProfileResponse.newMembershipNumber ?? message; }

                MBClient.Close();
            }
            catch (FaultException e)
            {
                // FaultException is caught ahead of CommunicationException because it derives from
                // it; the service answered with a SOAP fault, so the channel can still be closed
                // normally.
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                MBClient.Close();
            }
            catch (TimeoutException t)
            {
                // TimeoutException is not a CommunicationException, so it needs its own handler;
                // slot 1 gets a fixed marker instead of the exception details.
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                // Abort rather than Close: after a timeout or transport failure the channel may be
                // faulted, and Close on a faulted channel throws.
                MBClient.Abort();
            }
            catch (CommunicationException e)
            {
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                MBClient.Abort();
            }
            // Reached after success and after each of the three handled failures; any other
            // exception type is not caught here and reaches the caller.
            return Response;

        }

        /// <summary>
        /// Sends a profile update and returns the same two-slot array as registration, with no
        /// membership number handling.
        /// </summary>
        public static string[] MemberProfileUpdate(MemberProfileService.MemberProfileUpdate MPU)
        {
            string[] Response = new string[2];

            MemberProfileService.MemberProfileServiceClient MBClient = new MemberProfileService.MemberProfileServiceClient();

            MemberProfileService.MemberProfileUpdateResponse RA = new MemberProfileService.MemberProfileUpdateResponse();

            try
            {
                MBClient.Open();


                RA = MBClient.MemberProfileUpdate(MPU);

                string message = RA.memberProfileResponse.responseMessage;
                Response[0] = RA.memberProfileResponse.responseCode;

                // When the message is empty, slot 1 is never assigned and stays null, so callers
                // must allow a null second element.
                if (message != "")
                {
                    Response[1] = message;
                }

                MBClient.Close();
            }
            catch (FaultException e)
            {
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                MBClient.Close();
            }
            catch (TimeoutException t)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                MBClient.Abort();
            }
            catch (CommunicationException e)
            {
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                MBClient.Abort();
            }
            return Response;

        }

        /// <summary>
        /// Retrieves one member profile; the full response goes to the caller through MPResp, and
        /// the array gives a status summary.
        /// </summary>
        public static string[] MemberProfileRetrieve(MemberProfileService.MemberProfileRetrieve MPR, out MemberProfileService.MemberProfileRetrieveResponse MPResp)
        {

            string[] Response = new string[2];

            MemberProfileService.MemberProfileServiceClient MBClient = new MemberProfileService.MemberProfileServiceClient();

            MemberProfileService.MemberProfileRetrieveResponse Resp = new MemberProfileService.MemberProfileRetrieveResponse();

            // The out parameter is set to an empty response up front, so the caller gets a
            // non-null object even when the call fails.
            MPResp = Resp;

            try
            {
                MBClient.Open();

                Resp = MBClient.MemberProfileRetrieve(MPR);

                // Assigned straight after the call so the caller sees the service reply even if a
                // later step throws.
                MPResp = Resp;

                string message = Resp.memberProfileResponse.responseMessage;
                Response[0] = Resp.memberProfileResponse.responseCode;

                // A returned community id counts as success on its own: it replaces the service
                // code with "OK" and the message with "SUCCES", whatever the service reported.
                if (Resp.memberProfileResponse.communityId != null)
                {
                    message = "SUCCES";
                    Response[0] = "OK";
                }

                if (message != "")
                {
                    Response[1] = message;
                }
                MBClient.Close();
            }
            catch (FaultException e)
            {
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                MBClient.Close();
            }
            catch (TimeoutException t)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                MBClient.Abort();
            }
            catch (CommunicationException e)
            {
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                MBClient.Abort();
            }
            return Response;

        }

        /// <summary>
        /// Lists a member's profiles per community; BalanceEnquiryNew and
        /// IsClientRegisteredOnTalbetec both go through here and read the list from MPRCOMResp.
        /// </summary>
        public static string[] MemberProfileListCommunityRetrieve(MemberProfileService.MemberProfileListCommunity MPRCOM, out MemberProfileService.MemberProfileListCommunityResponse MPRCOMResp)
        {

            string[] Response = new string[2];

            MemberProfileService.MemberProfileServiceClient MBClient = new MemberProfileService.MemberProfileServiceClient();

            MemberProfileService.MemberProfileListCommunityResponse Resp = new MemberProfileService.MemberProfileListCommunityResponse();

            MPRCOMResp = Resp;

            // Community and product ids on the caller's request are blanked before sending, so any
            // values set by the caller are discarded.
            MPRCOM.memberCommObject.communityId = "";
            MPRCOM.memberCommObject.productId = "";

            try
            {
                MBClient.Open();

                Resp = MBClient.MemberProfileListCommunity(MPRCOM);

                MPRCOMResp = Resp;

                // This reply nests its code and message under MemberProfileByCommunityResponse
                // rather than memberProfileResponse.
                string message = Resp.MemberProfileByCommunityResponse.responseMessage;
                Response[0] = Resp.MemberProfileByCommunityResponse.responseCode;

                if (message != "")
                {
                    Response[1] = message;
                }
                MBClient.Close();
            }
            catch (FaultException e)
            {
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                MBClient.Close();
            }
            catch (TimeoutException t)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                MBClient.Abort();
            }
            catch (CommunicationException e)
            {
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                MBClient.Abort();
            }
            return Response;

        }

        /// <summary>
        /// Fetches a member statement; same pattern as profile retrieval, reading code and message
        /// from memberStatementResponse.
        /// </summary>
        public static string[] RetrieveMemberStatement(MemberProfileService.MemberStatementRetrieve MSR, out MemberProfileService.MemberStatementRetrieveResponse MPResp)
        {

            string[] Response = new string[2];

            MemberProfileService.MemberProfileServiceClient MBClient = new MemberProfileService.MemberProfileServiceClient();

            MemberProfileService.MemberStatementRetrieveResponse Resp = new MemberProfileService.MemberStatementRetrieveResponse();

            MPResp = Resp;

            try
            {
                MBClient.Open();

                Resp = MBClient.MemberStatementRetrieve(MSR);

                MPResp = Resp;

                string message = Resp.memberStatementResponse.responseMessage;
                Response[0] = Resp.memberStatementResponse.responseCode;

                if (message != "")
                {
                    Response[1] = message;
                }
                MBClient.Close();
            }
            catch (FaultException e)
            {
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                MBClient.Close();
            }
            catch (TimeoutException t)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";
                MBClient.Abort();
            }
            catch (CommunicationException e)
            {
                Response[0] = "FAIL";
                Response[1] = e.ToString();
                MBClient.Abort();
            }
            return Response;

        }

        /// <summary>
        /// Flat copy of one service BasicProfile entry, filled field by field in BalanceEnquiryNew.
        /// </summary>
        public class MemberProfile
        {
            public decimal availRands { get; set; }
            public int availUnits { get; set; }
            public int baseUnits { get; set; }
            public int bonusUnits { get; set; }
            public string communityDescr { get; set; }
            public string communityId { get; set; }
            public int expUnits { get; set; }
            public string firstname { get; set; }
            public string lastname { get; set; }
            public string memberStatus { get; set; }
            public string memberStatusDescr { get; set; }
            public string memberType { get; set; }
            public string memberTypeDescr { get; set; }
            public string membershipNumber { get; set; }
            public string productDescr { get; set; }
            public string productId { get; set; }
            public int usedUnits { get; set; }

        }


        /// <summary>
        /// Looks up every community profile for a loyalty card number; the list is empty unless the
        /// service code is "OK", and the array goes out as Response for the caller to inspect.
        /// </summary>
        public static List<MemberProfile> BalanceEnquiryNew(string LoyaltyCardNumber, out string[] Response)
        {
            List<MemberProfile> AMPList = new List<MemberProfile>();

            MemberProfileService.MemberCommObject MC = new MemberProfileService.MemberCommObject();

            MC.membershipNumber = LoyaltyCardNumber;

            MBConfiguration MBConfig = new MBConfiguration();

            MBConfig = UniqueID.GetMBConfig();
            // The unique id is derived from the membership number plus the configured start and
            // end keys; the same value is then reused as the session id.
            var UID = UniqueID.GetUniqueIDAPIid(MC.membershipNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            MC.uniqueId = UID;
            MC.sessionId = UID;
            MC.apiId = MBConfig.ApiId;
            MC.userId = MBConfig.TerminalID;
            MC.memberPreferredLanguage = "en";

            MemberProfileService.MemberProfileListCommunity Pfl = new MemberProfileService.MemberProfileListCommunity();
            Pfl.memberCommObject = MC;


            MemberProfileService.MemberProfileListCommunityResponse retAMMP = new MemberProfileService.MemberProfileListCommunityResponse();
            Response = MemberProfileListCommunityRetrieve(Pfl, out retAMMP);


            // Only an "OK" code leads into reading MemberProfileList; on any other code that list
            // is not touched.
            if (Response[0].ToString() == "OK")
            {
                foreach (MemberProfileService.BasicProfile Pfls in retAMMP.MemberProfileByCommunityResponse.MemberProfileList)
                {
                    MemberProfile MP = new MemberProfile();
                    MP.availRands = Pfls.availRands;
                    MP.availUnits = Pfls.availUnits;
                    MP.baseUnits = Pfls.baseUnits;
                    MP.bonusUnits = Pfls.bonusUnits;
                    MP.communityDescr = Pfls.communityDescr;
                    MP.communityId = Pfls.communityId;
                    MP.expUnits = Pfls.expUnits;
                    MP.lastname = Pfls.lastname;
                    MP.firstname = Pfls.firstname;
                    MP.membershipNumber = Pfls.membershipNumber;
                    MP.memberStatus = Pfls.memberStatus;
                    MP.memberStatusDescr = Pfls.memberStatusDescr;
                    MP.memberType = Pfls.memberType;
                    MP.memberTypeDescr = Pfls.memberTypeDescr;
                    MP.productDescr = Pfls.productDescr;
                    MP.productId = Pfls.productId;
                    MP.usedUnits = Pfls.usedUnits;

                    AMPList.Add(MP);

                }
            }

            // On failure this is the empty list created at the start, so callers must check
            // Response to tell "no profiles" from "call failed".
            return AMPList;

        }

        public class LanguageCodes
        {
            public string LangCode { get; set; }
            public string Language { get; set; }
        }

        public class AddressType
        {
            public string Code { get; set; }
            public string Description { get; set; }

        }


        public class TeleType
        {
            public string Code { get; set; }
            public string Description { get; set; }
        }

        public class GenderCodes
        {
            public string GenderCode { get; set; }
            public string Gender { get; set; }
        }

        /// <summary>
        /// Province code and display name pair, built from region lookup rows.
        /// </summary>
        public class ProvinceList
        {
            public string ProvCode { get; set; }
            public string Province { get; set; }
        }

        public class DistrictList
        {
            public string DistCode { get; set; }
            public string DistName { get; set; }
        }

        public class CityList
        {
            public string TownCode { get; set; }
            public string TownName { get; set; }
        }

        /// <summary>
        /// BoxCode travels with each suburb because GetQuickAddres uses it as the key back into the
        /// region table.
        /// </summary>
        public class SuburbList
        {
            public string PlaceCode { get; set; }
            public string PlaceName { get; set; }
            public string BoxCode { get; set; }
        }

        #region AddressLookups
        /// <summary>
        /// Projects province code and name from every region lookup row, removes duplicates in the
        /// query and sorts by province name.
        /// </summary>
        public static List<ProvinceList> GetProvinceList()
        {
            List<ProvinceList> ProvList = new List<ProvinceList>();

            try
            {
                using (MyBonusDataContext Context = new MyBonusDataContext())
                {
                    ProvList = Context.RegionLookups.Select(R => new ProvinceList { ProvCode = R.PROVCODE, Province = R.PROVNAME }).Distinct().OrderBy(x => x.Province).ToList();
                }
            }
            catch (FieldAccessException)
            {
                // The catch only rethrows, so query errors reach the caller unchanged.
                throw;
            }

            return ProvList;

        }

        public static List<DistrictList> GetDistListAll()
        {
            List<DistrictList> DistList = new List<DistrictList>();

            try
            {
                using (MyBonusDataContext Context = new MyBonusDataContext())
                {
                    DistList = Context.RegionLookups.Select(R => new DistrictList { DistCode = R.TOWNCODE, DistName = R.TOWNNAME }).Distinct().OrderBy(x => x.DistName).ToList();
                }
            }
            catch (FieldAccessException)
            {
                throw;
            }

            return DistList;

        }

        /// <summary>
        /// Same projection as GetDistListAll, limited to rows whose province code equals the
        /// argument; an unknown code yields an empty list.
        /// </summary>
        public static List<DistrictList> GetDistList(string Province)
        {
            List<DistrictList> DistList = new List<DistrictList>();

            try
            {
                using (MyBonusDataContext Context = new MyBonusDataContext())
                {
                    DistList = Context.RegionLookups.Where(x => x.PROVCODE == Province).Select(R => new DistrictList { DistCode = R.TOWNCODE, DistName = R.TOWNNAME }).Distinct().OrderBy(x => x.DistName).ToList();
                }
            }
            catch (FieldAccessException)
            {
                throw;
            }

            return DistList;

        }

        public static List<CityList> GetTownListAll()
        {
            List<CityList> TownList = new List<CityList>();

            try
            {
                using (MyBonusDataContext Context = new MyBonusDataContext())
                {
                    TownList = Context.RegionLookups.Select(R => new CityList { TownCode = R.TOWNCODE, TownName = R.TOWNNAME }).Distinct().OrderBy(x => x.TownName).ToList();
                }
            }
            catch (FieldAccessException)
            {
                throw;
            }

            return TownList;

        }

        /// <summary>
        /// Town codes and names for one province code, de-duplicated and sorted by town name.
        /// </summary>
        public static List<CityList> GetTownList(string Province)
        {
            List<CityList> TownList = new List<CityList>();

            try
            {
                using (MyBonusDataContext Context = new MyBonusDataContext())
                {
                    TownList = Context.RegionLookups.Where(x => x.PROVCODE == Province).Select(R => new CityList { TownCode = R.TOWNCODE, TownName = R.TOWNNAME }).Distinct().OrderBy(x => x.TownName).ToList();
                }
            }
            catch (FieldAccessException)
            {
                throw;
            }

            return TownList;

        }

        public static List<CityList> GetTownList()
        {
            List<CityList> TownList = new List<CityList>();

            try
            {
                using (MyBonusDataContext Context = new MyBonusDataContext())
                {
                    TownList = Context.RegionLookups.Select(R => new CityList { TownCode = R.TOWNCODE, TownName = R.TOWNNAME }).Distinct().OrderBy(x => x.TownName).ToList();
                }
            }
            catch (FieldAccessException)
            {
                throw;
            }

            return TownList;

        }

        public static List<SuburbList> GetSuburbListAll()
        {
            List<SuburbList> SubList = new List<SuburbList>();

            try
            {
                using (MyBonusDataContext Context = new MyBonusDataContext())
                {
                    SubList = Context.RegionLookups.Select(R => new SuburbList { PlaceCode = R.PLACECODE, PlaceName = R.PLACENAME, BoxCode = R.BOXCODE }).Distinct().OrderBy(x => x.PlaceName).ToList();
                }
            }
            catch (FieldAccessException)
            {
                throw;
            }

            return SubList;

        }

        /// <summary>
        /// Suburbs for one town code, each carrying its box code, sorted by place name.
        /// </summary>
        public static List<SuburbList> GetSuburbList(string TownCode)
        {
            List<SuburbList> SubList = new List<SuburbList>();

            try
            {
                using (MyBonusDataContext Context = new MyBonusDataContext())
                {
                    SubList = Context.RegionLookups.Where(x => x.TOWNCODE == TownCode).Select(R => new SuburbList { PlaceCode = R.PLACECODE, PlaceName = R.PLACENAME, BoxCode = R.BOXCODE }).Distinct().OrderBy(x => x.PlaceName).ToList();
                }
            }
            catch (FieldAccessException)
            {
                throw;
            }

            return SubList;

        }

        /// <summary>
        /// One region row's province, district, town, place and box codes, used to fill a
        /// registration address.
        /// </summary>
        public class QuickRegAdd
        {
            public string ProvCode { get; set; }
            public string DistCode { get; set; }
            public string TownCode { get; set; }
            public string PlaceCode { get; set; }
            public string BoxCode { get; set; }
        }

        #endregion

        /// <summary>
        /// Registers a local customer with the loyalty service and records the outcome on the
        /// customer record. It returns true on "OK" or code 106 and false otherwise, with the
        /// service reply in Response.
        /// </summary>
        public static bool AutoRegisterNewClient(string CustomerNumber, bool FromMB, bool IsEmailValid, out string[] Response)
        {
            bool RetOK = false;

            MemberProfileService.MemberProfileRegister MP = new MemberProfileService.MemberProfileRegister();

            #region Build Member Profile Register
            MemberProfileService.MemberCommObject MC = new MemberProfileService.MemberCommObject();
            MemberProfileService.ProfileResponse PR = new MemberProfileService.ProfileResponse();

            MelvinixDataLib.Customer Cust = new MelvinixDataLib.Customer();
            MelvinixDataLib.MelvinixDataContext Context = new MelvinixDataLib.MelvinixDataContext();

            try
            {
                // FirstOrDefault gives null when no customer has this number.
                Cust = Context.Customers.Where(x => x.CustomerNumber == CustomerNumber).FirstOrDefault();
            }
            finally
            {
                // The context is disposed in finally, so it is released even if the query throws.
                Context.Dispose();
            }

            QuickRegAdd QRA = new QuickRegAdd();
            // The customer's AddressCode is used as a box code; GetQuickAddres returns null when
            // no region row has that box code.
            QRA = GetQuickAddres(Cust.AddressCode);


            // This placeholder is replaced at the later birth date step by the date derived from
            // the ID number.
            PR.birthDate = DateTime.Now.ToString();
            PR.enrolSource = "";
            PR.gender = "M";
            PR.issueCountry = "za";
            PR.language = "en";
            PR.memberType = "INDV";
            PR.nationality = "ZA";
            PR.newMembershipNumber = "";
            PR.communityId = "WMAN";
            PR.productId = "WMAN";

            #region Member Teleophone

            MemberProfileService.telephone[] PHa = new MemberProfileService.telephone[1];
            PHa[0] = new MemberProfileService.telephone();
            PHa[0].countryCode = "+27";
            PHa[0].telephoneType = "CELL";
            PHa[0].telephoneNumber = Cust.TelCellNumber;
            // A null SMS preference counts as false.
            PHa[0].smsable = Cust.SMSNotify.HasValue ? Cust.SMSNotify.Value : false;

            #endregion
            MemberProfileService.address[] PAa = new MemberProfileService.address[1];
            PAa[0] = new MemberProfileService.address();

            #region Member Addresss
            PAa[0].country = "ZA";
            PAa[0].mailable = true;
            PAa[0].addressType = "PHYS";

            // With no matching region row, fixed default province, city, suburb and postal codes
            // are sent instead.
            if (QRA == null)
            {
                PAa[0].province = "GAUT";
                PAa[0].city = "C025";
                PAa[0].suburb = "C154";
                PAa[0].postalCode = "0046";
            }
            else
            {
                PAa[0].province = QRA.ProvCode;
                PAa[0].city = QRA.TownCode;
                PAa[0].suburb = QRA.PlaceCode;
                PAa[0].postalCode = QRA.BoxCode;
            }

            // Commas are removed from the first address line; a null line becomes an empty string.
            PAa[0].line1 = Cust.Address1 == null ? "" : Cust.Address1.Replace(",", "");
            PAa[0].line2 = "NA";
            PAa[0].line3 = "NA";
            // This overrides the mailable = true set above; a null email preference counts as
            // false.
            PAa[0].mailable = Cust.EMNotify.HasValue ? Cust.EMNotify.Value : false;

            #endregion

            // The email address is sent only when the caller has flagged it valid; otherwise the
            // field stays unset.
            if (IsEmailValid)
            {
                PR.emailAddress = Cust.EmailAddress;
            }

            PR.givenNames = Cust.CustomertFirstName == null ? "NA" : Cust.CustomertFirstName;
            PR.nationalIdNum = Cust.IdCoNo;

            PR.surname = Cust.CustomerName == null ? "NA" : Cust.CustomerName;
            // A null or empty title becomes "Mr"; any other value is upper-cased, so "mrs" is sent
            // as "MRS".
            PR.title = Cust.Title == null || Cust.Title == "" ? "Mr" : Cust.Title.ToUpper();


            // Needs an ID number of at least six digits; see GetDateOfBirthStringFromIDNumber for
            // the conversion.
            PR.birthDate = GetDateOfBirthStringFromIDNumber(PR.nationalIdNum);

            #region Member Profile Communication Detail

            MC = new MemberProfileService.MemberCommObject();
            // The membership number is empty, so the unique id below is computed from an empty
            // string and the request carries no number.
            MC.membershipNumber = "";
            MC.memberPreferredLanguage = "en";
            MC.productId = "WMAN";

            #endregion
            PR.personAddress = PAa;
            PR.personTelephone = PHa;

            MBConfiguration MBConfig = new MBConfiguration();

            MBConfig = UniqueID.GetMBConfig();

            PR.newMembershipNumber = MC.membershipNumber;
            var UID = UniqueID.GetUniqueIDAPIid(MC.membershipNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            MC.uniqueId = UID;
            MC.sessionId = UID;
            MC.communityId = "WMAN";
            MC.apiId = MBConfig.ApiId;
            // The enrol source is taken from the configured partner id, replacing the empty string
            // set earlier.
            PR.enrolSource = MBConfig.PartnerID;
            MC.userId = MBConfig.TerminalID;



            MP = new MemberProfileService.MemberProfileRegister();
            MP.memberCommObject = MC;
            MP.memberProfileObject = PR;

            #endregion

            // RegisterNewMember puts the new membership number in slot 1 when the service returns
            // one.
            Response = RegisterNewMember(MP);

            if (Response[0] == "OK")
            {
                string NewMemberNumber = Response[1];

                // The customer is marked as registered and the card number is stored, in two
                // separate updates.
                MelvinixDataLib.Customers.UpdateCustLoyaltyRegistered(CustomerNumber);
                MelvinixDataLib.Customers.UpdateCustLoyaltyCardNumber(CustomerNumber, NewMemberNumber);

                RetOK = true;

                // The success message box appears only when the call did not come from the MyBonus
                // path, so that caller can run without a dialog.
                if (!FromMB)
                {
                    XtraMessageBox.Show("Member Registration Successful", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else
            {
                // Code 106 is treated as success: slot 1 is split on ':' and the trimmed last part
                // is stored as the card number. For "…: 12345" that gives "12345"; text without a
                // colon is stored whole. The registered flag is not set on this path.
                if (Response[0] == "106")
                {
                    string[] Dar = Response[1].Split(':').ToArray();

                    string NewMemberNumber = Dar[Dar.Length - 1].ToString().Trim();

                    MelvinixDataLib.Customers.UpdateCustLoyaltyCardNumber(CustomerNumber, NewMemberNumber);

                    RetOK = true;
                }
                else
                {
                    RetOK = false;
                }
            }

            return RetOK;
        }

        /// <summary>
        /// Returns the codes of the first region row whose box code matches, or null when none
        /// matches.
        /// </summary>
        public static QuickRegAdd GetQuickAddres(string BOXCODE)
        {
            QuickRegAdd QR = new QuickRegAdd();
            try
            {
                using (MyBonusDataContext Context = new MyBonusDataContext())
                {
                    QR = Context.RegionLookups.Where(x => x.BOXCODE == BOXCODE).Select(R => new QuickRegAdd { ProvCode = R.PROVCODE, DistCode = R.DISTCODE, PlaceCode = R.PLACECODE, TownCode = R.TOWNCODE, BoxCode = R.BOXCODE }).FirstOrDefault();
                }
            }
            catch (FieldAccessException)
            {
                throw;
            }

            return QR;
        }

        /// <summary>
        /// Builds an ISO-style UTC midnight date from the first six characters, read as YYMMDD.
        /// Years above 25 get "19", others "20": "991231…" gives "1999-12-31T00:00:00Z" and
        /// "050102…" gives "2005-01-02T00:00:00Z". Shorter input makes Substring throw, and
        /// non-digit years make Convert.ToInt32 throw.
        /// </summary>
        public static string GetDateOfBirthStringFromIDNumber(string IDNumber)
        {
            string DOB = "";
            string Data = IDNumber.Substring(0, 6);
            string YY = Data.Substring(0, 2);
            string MM = Data.Substring(2, 2);
            string DD = Data.Substring(4, 2);
            string CC = Convert.ToInt32(YY) > 25 ? "19" : "20";

            DOB = CC + YY + "-" + MM + "-" + DD + "T00:00:00Z";

            return DOB;
        }

        /// <summary>
        /// Lists active, non-wholesale customers that have a name and a create date and whose
        /// PINQuestion is "0", newest id first. Any exception is swallowed, so a failed query
        /// returns the empty list.
        /// </summary>
        public static List<CustomerList> GetCustomerList()
        {
            List<CustomerList> retval = new List<CustomerList>();

            try
            {
                using (MelvinixDataLib.MelvinixDataContext Context = new MelvinixDataLib.MelvinixDataContext())
                {


                    // Because the filter requires PINQuestion == "0", every row's Membernumber is
                    // "0", and Registered is always false here.
                    retval = Context.Customers.Where(SList => SList.CustomerName != null && SList.CustomerName != "" && SList.IsWholesale == false && SList.PINQuestion == "0" && SList.CreateDate != null && SList.CreateDate != "" && SList.IsActive == true)
                         .Select(SList => new CustomerList
                         {
                             ID = SList.CustID,
                             CreateDate = SList.CreateDate,
                             CustomerNumber = SList.CustomerNumber,
                             CustomerName = SList.CustomerName + " " + SList.Initial,
                             CustomertFirstName = SList.CustomertFirstName,
                             Address = SList.Address1,
                             AddressCode = SList.AddressCode.Trim(),
                             TelCellNumber = SList.TelCellNumber.Trim(),
                             EmailAddress = SList.EmailAddress,
                             IdCoNo = SList.IdCoNo.Trim(),
                             Membernumber = SList.PINQuestion,
                             Registered = false
                         }).OrderByDescending(x => x.ID).ToList();

                }
            }
            catch (Exception e)
            {
            }

            return retval;
        }

        /// <summary>
        /// Row shape for the customer list; CustomerName holds the surname and initial joined by a
        /// space.
        /// </summary>
        public class CustomerList
        {
            public int ID { get; set; }
            public string CreateDate { get; set; }
            public string CustomerNumber { get; set; }
            public string CustomerName { get; set; }
            public string CustomertFirstName { get; set; }
            public string Address { get; set; }
            public string AddressCode { get; set; }
            public string TelCellNumber { get; set; }
            public string EmailAddress { get; set; }
            public string IdCoNo { get; set; }
            public string Membernumber { get; set; }
            public bool Registered { get; set; }

        }

        /// <summary>
        /// Reads the customer's PINQuestion as the membership number and lists that member's
        /// profiles. It returns true only when the call succeeds and at least one profile has
        /// product id "WMAN". Exceptions are rethrown to the caller.
        /// </summary>
        public static bool IsClientRegisteredOnTalbetec(string CustomerNumber)
        {
            bool retval = false;
            try
            {
                MBConfiguration MBConfig = new MBConfiguration();
                MBConfig = UniqueID.GetMBConfig();

                MemberProfileService.MemberCommObject MP = new MemberProfileService.MemberCommObject();
                MemberProfileService.MemberProfileListCommunityResponse MPRes = new MemberProfileService.MemberProfileListCommunityResponse();
                MelvinixDataLib.Customer Cust = new MelvinixDataLib.Customer();
                MelvinixDataLib.MelvinixDataContext Context = new MelvinixDataLib.MelvinixDataContext();

                Cust = Context.Customers.Where(x => x.CustomerNumber == CustomerNumber).FirstOrDefault();
                // PINQuestion is used as the stored membership number here, the same field
                // GetCustomerList copies into Membernumber.
                string MembershipNumber = Cust.PINQuestion;
                MP.membershipNumber = MembershipNumber;
                var UID = UniqueID.GetUniqueIDAPIid(MP.membershipNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
                MP.uniqueId = UID;
                MP.sessionId = UID;
                MP.userId = MBConfig.TerminalID;
                MP.apiId = MBConfig.ApiId;

                MemberProfileService.MemberProfileListCommunity Pfl = new MemberProfileService.MemberProfileListCommunity();
                Pfl.memberCommObject = MP;

                MemberProfileService.MemberProfileListCommunityResponse retAMMP = new MemberProfileService.MemberProfileListCommunityResponse();
                string[] Resp = MemberProfileListCommunityRetrieve(Pfl, out retAMMP);

                if (Resp[0] == "OK")
                {
                    List<string> Rstr = new List<string>();
                    foreach (MemberProfileService.BasicProfile Pfls in retAMMP.MemberProfileByCommunityResponse.MemberProfileList)
                    {
                        Rstr.Add(Pfls.productId);
                    }

                    // Any one profile with the fixed product id is enough; other products in the
                    // list are ignored.
                    if (Rstr.Contains("WMAN"))
                    {
                        retval = true;
                    }
                }

            }
            catch (Exception E)
            {
                throw;
            }

            return retval;

        }


    }
}
