/*
 * Wraps calls to the member profile web service and the local region and customer tables used when
 * enrolling store customers in the loyalty programme. Each service wrapper opens a fresh client,
 * makes one call and returns a two-element string array: element 0 holds the service response
 * code, or "FAIL" when a fault, timeout or communication error is caught, and element 1 holds a
 * message, a new membership number or the exception text. AutoRegisterNewClient reads a customer
 * row, resolves its address codes through GetQuickAddres and derives a birth date from the ID
 * number. It then sends the profile through RegisterNewMember and writes the returned card number
 * back to the customer. BalanceEnquiryNew and IsClientRegisteredOnTalbetec both go through
 * MemberProfileListCommunityRetrieve. The lookup methods query RegionLookups with DISTINCT and
 * sort by name for address pickers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MelvinixDataLib;
using ElviZo.MemberProfileService;

namespace ElviZo
{
    public static class clsClientRegistration
    {
        /// <summary>
        /// Sends a registration and maps the reply into the shared [code, message] array. Both
        /// description fields of the caller's profile object are overwritten before sending, so the
        /// caller's instance is changed. On success with a non-empty message, element 1 becomes the
        /// new membership number, or the message when no number came back. AutoRegisterNewClient
        /// depends on this, since it treats element 1 as the card number when the code is "OK".
        /// </summary>
        public static string[] RegisterNewMember(MemberProfileRegister MR)
        {
            string[] Response = new string[2];

            MemberProfileServiceClient MPS = new MemberProfileServiceClient();
            MemberProfileRegisterResponse MPRResp = new MemberProfileRegisterResponse();


            // These two assignments always replace whatever the caller put in the profile, for
            // every registration that passes through here.
            MR.memberProfileObject.communityDescription = "Talbetec";
            MR.memberProfileObject.productDesc = "Talbetec";

            try
            {
                MPS.Open();

                MPRResp = MPS.MemberProfileRegister(MR);

                string ResponseMessage = MPRResp.memberProfileResponse.responseMessage;
                Response[0] = MPRResp.memberProfileResponse.responseCode;
                // With a reply message of "Registered" and a number of "X1", element 1 is "X1".
                // With the same message and an empty number, element 1 is "Registered". With an
                // empty message, element 1 is the number, or empty when none came back.
                if (ResponseMessage != "")
                {
                    Response[1] = (MPRResp.memberProfileResponse.newMembershipNumber == "" ? ResponseMessage : MPRResp.memberProfileResponse.newMembershipNumber);
                }
                else
                {
                    Response[1] = MPRResp.memberProfileResponse.newMembershipNumber ?? ResponseMessage;
                }


                MPS.Close();
            }
            catch (System.ServiceModel.FaultException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();

                MPS.Close();
            }
            catch (System.TimeoutException)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";

                MPS.Abort();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();

                MPS.Abort();
            }
            return Response;
        }
        /// <summary>
        /// Same open, call, map and close pattern as RegisterNewMember. Element 1 stays null when
        /// the service returns an empty message, so callers should check element 0 rather than
        /// element 1.
        /// </summary>
        public static string[] MemberProfileUpdate(MemberProfileUpdate MPU)
        {
            string[] Response = new string[2];

            MemberProfileServiceClient MPS = new MemberProfileServiceClient();
            MemberProfileUpdateResponse MPRResp = new MemberProfileUpdateResponse();
            try
            {
                MPS.Open();
                MPRResp = MPS.MemberProfileUpdate(MPU);

                string ResponseMessage = MPRResp.memberProfileResponse.responseMessage;
                Response[0] = MPRResp.memberProfileResponse.responseCode;
                if (ResponseMessage != "")
                {
                    Response[1] = ResponseMessage;
                }


                MPS.Close();
            }
            catch (System.ServiceModel.FaultException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();

                MPS.Close();
            }
            catch (System.TimeoutException)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";

                MPS.Abort();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();

                MPS.Abort();
            }

            return Response;
        }

        /// <summary>
        /// Retrieves a profile and hands the full response back through MPResp. MPResp is set to an
        /// empty response before the call, so it is never unassigned. If the call throws, MPResp
        /// keeps that empty instance.
        /// </summary>
        public static string[] MemberProfileRetrieve(MemberProfileRetrieve MPR, out MemberProfileRetrieveResponse MPResp)
        {
            string[] Response = new string[2];

            MemberProfileServiceClient MPS = new MemberProfileServiceClient();
            MPResp = new MemberProfileRetrieveResponse();
            try
            {
                MPS.Open();

                MPResp = MPS.MemberProfileRetrieve(MPR);

                string ResponseMessage = MPResp.memberProfileResponse.responseMessage;
                Response[0] = MPResp.memberProfileResponse.responseCode;
                // A non-null communityId in the reply overrides the service's own code and
                // message. Element 0 becomes "OK" and element 1 becomes "SUCCES", whatever
                // responseCode said.
                if (MPResp.memberProfileResponse.communityId != null)
                {
                    ResponseMessage = "SUCCES";
                    Response[0] = "OK";
                }

                if (ResponseMessage != "")
                {
                    Response[1] = ResponseMessage;
                }


                MPS.Close();
            }
            catch (System.ServiceModel.FaultException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();

                MPS.Close();
            }
            catch (System.TimeoutException)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";

                MPS.Abort();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();

                MPS.Abort();
            }
            return Response;
        }

        /// <summary>
        /// Lists the profiles linked to the membership data in the request and returns them through
        /// MPRCOMResp. Both BalanceEnquiryNew and IsClientRegisteredOnTalbetec call this method and
        /// only read the list when element 0 is "OK".
        /// </summary>
        public static string[] MemberProfileListCommunityRetrieve(MemberProfileListCommunity MPRCOM, out MemberProfileListCommunityResponse MPRCOMResp)
        {
            string[] Response = new string[2];
            

            MemberProfileServiceClient MPS = new MemberProfileServiceClient();
            MPRCOMResp = new MemberProfileListCommunityResponse();
            // The caller's communityId and productId are blanked on the request object itself
            // before sending. Any values set there by the caller are never transmitted, and the
            // caller's object stays blanked afterwards.
            MPRCOM.memberCommObject.communityId = "";
            MPRCOM.memberCommObject.productId = "";
            try
            {
                MPS.Open();
                MPRCOMResp = MPS.MemberProfileListCommunity(MPRCOM);

                string ResponseMessage = MPRCOMResp.MemberProfileByCommunityResponse.responseMessage;
                Response[0] = MPRCOMResp.MemberProfileByCommunityResponse.responseCode;
                if (ResponseMessage != "")
                {
                    Response[1] = ResponseMessage;
                }


                MPS.Close();
            }
            catch (System.ServiceModel.FaultException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();

                MPS.Close();
            }
            catch (System.TimeoutException)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";

                MPS.Abort();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();

                MPS.Abort();
            }
            return Response;
        }

        /// <summary>
        /// Statement retrieval follows the same pattern. The response comes back through MPResp,
        /// and the mapped code and message come from memberStatementResponse.
        /// </summary>
        public static string[] RetrieveMemberStatement(MemberStatementRetrieve MSR, out MemberStatementRetrieveResponse MPResp)
        {
            string[] Response = new string[2];

            MemberProfileServiceClient MPS = new MemberProfileServiceClient();
            MPResp = new MemberStatementRetrieveResponse();
            try
            {
                MPS.Open();
                
                MPResp = MPS.MemberStatementRetrieve(MSR);
                
                string ResponseMessage = MPResp.memberStatementResponse.responseMessage;
                Response[0] = MPResp.memberStatementResponse.responseCode;
                if (ResponseMessage != "")
                {
                    Response[1] = ResponseMessage;
                }


                MPS.Close();
            }
            catch (System.ServiceModel.FaultException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();

                MPS.Close();
            }
            catch (System.TimeoutException)
            {
                Response[0] = "FAIL";
                Response[1] = "TimeoutException";

                MPS.Abort();
            }
            catch (System.ServiceModel.CommunicationException ex)
            {
                Response[0] = "FAIL";
                Response[1] = ex.ToString();

                MPS.Abort();
            }
            return Response;
        }

        /// <summary>
        /// Looks up every profile for a loyalty card number and copies each one into a local
        /// MemberProfile. The result is an empty list whenever the listing call does not return
        /// "OK", for example "FAIL" on a timeout. Response passes the [code, message] pair through
        /// so the caller can tell an empty result from a failed call.
        /// </summary>
        public static System.Collections.Generic.List<MemberProfile> BalanceEnquiryNew(string LoyaltyCardNumber, out string[] Response)
        {
            System.Collections.Generic.List<MemberProfile> CardListLocal = new System.Collections.Generic.List<MemberProfile>();

            ElviZo.MemberProfileService.MemberCommObject MA = new ElviZo.MemberProfileService.MemberCommObject();
            MA.membershipNumber = LoyaltyCardNumber;

            ElviZo.MBConfiguration MBConfig = new ElviZo.MBConfiguration();

            // The config supplies the key bounds, API id and terminal id needed to build the
            // request's identifiers.
            MBConfig = UniqueID.GetMBConfig();



            // One value derived from the card number and the configured key bounds fills both
            // uniqueId and sessionId.
            string UniqueIDValue = ElviZo.UniqueID.GetUniqueIDAPIid(MA.membershipNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);

            MA.uniqueId = UniqueIDValue;
            MA.sessionId = UniqueIDValue;
            MA.apiId = MBConfig.ApiId;

            MA.userId = MBConfig.TerminalID;
            MA.memberPreferredLanguage = "en";

            ElviZo.MemberProfileService.MemberProfileListCommunity MPC = new MemberProfileListCommunity();
            MPC.memberCommObject = MA;
            ElviZo.MemberProfileService.MemberProfileListCommunityResponse MResp = new MemberProfileListCommunityResponse();

            Response = MemberProfileListCommunityRetrieve(MPC, out MResp);
            if (Response[0].ToString() == "OK")
            {
                // The list is read only on an "OK" code. Each BasicProfile is copied field by
                // field, so a field added to BasicProfile will not appear in MemberProfile until
                // it is mapped here too.
                foreach (ElviZo.MemberProfileService.BasicProfile Item in MResp.MemberProfileByCommunityResponse.MemberProfileList)
                {
                    MemberProfile MP = new MemberProfile();
                    MP.availRands = Item.availRands;
                    MP.availUnits = Item.availUnits;
                    MP.baseUnits = Item.baseUnits;
                    MP.bonusUnits = Item.bonusUnits;
                    MP.communityDescr = Item.communityDescr;
                    MP.communityId = Item.communityId;
                    MP.expUnits = Item.expUnits;
                    MP.lastname = Item.lastname;
                    MP.firstname = Item.firstname;
                    MP.membershipNumber = Item.membershipNumber;
                    MP.memberStatus = Item.memberStatus;
                    MP.memberStatusDescr = Item.memberStatusDescr;
                    MP.memberType = Item.memberType;
                    MP.memberTypeDescr = Item.memberTypeDescr;
                    MP.productDescr = Item.productDescr;
                    MP.productId = Item.productId;
                    MP.usedUnits = Item.usedUnits;
                    CardListLocal.Add(MP);
                }
            }
            return CardListLocal;
        }

        /// <summary>
        /// Holds the same fields as the service's BasicProfile and is filled only by the copy loop
        /// in BalanceEnquiryNew. availRands is the one decimal field, and the unit counts are ints.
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
        public class LanguageCodes
        {
            public string LangCode { get; set; }
            public string Language { get; set; }
        }

        /// <summary>
        /// Code and description pair, shaped the same as TeleType.
        /// </summary>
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
        public enum RegistrationFrom
        {
            Customer,
            MyBonus,
            Transactions
        }

        #region Address classes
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
        /// BoxCode sits next to each place so a chosen suburb also yields the value that
        /// GetQuickAddres later matches against BOXCODE.
        /// </summary>
        public class SuburbList
        {
            public string PlaceCode { get; set; }
            public string PlaceName { get; set; }
            public string BoxCode { get; set; }
        }
        /// <summary>
        /// Holds one RegionLookups row's province, district, town, place and box codes.
        /// AutoRegisterNewClient copies every field except DistCode into the registration address.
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

        #region Client Registration classes
        /// <summary>
        /// Row shape returned by GetCustomerList. Membernumber is filled from the PINQuestion
        /// column, and Registered always starts as false.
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
        #endregion Client Registration class

        #region Adress lookup

        /// <summary>
        /// Returns distinct province code and name pairs. DISTINCT applies to the projected pair,
        /// so the many region rows per province collapse to one entry each. The list is sorted by
        /// province name.
        /// </summary>
        public static System.Collections.Generic.List<ProvinceList> GetProvinceList()
        {
            System.Collections.Generic.List<ProvinceList> ProvinceListLocal = new System.Collections.Generic.List<ProvinceList>();
            try
            {
                using (MyBonusDataContext DC = new MyBonusDataContext())
                {
                    ProvinceListLocal = (from R in DC.RegionLookups
                                         select new ProvinceList()
                                             {
                                                 ProvCode = R.PROVCODE,
                                                 Province = R.PROVNAME

                                             }).Distinct().OrderBy(x => x.Province).ToList();

                }
            }
            catch (System.FieldAccessException)
            {
                throw;
            }
            return ProvinceListLocal;

        }


        /// <summary>
        /// The district entries are filled from the TOWNCODE and TOWNNAME columns, so this returns
        /// the same pairs as GetTownListAll, only in a DistrictList shape.
        /// </summary>
        public static System.Collections.Generic.List<DistrictList> GetDistListAll()
        {
            System.Collections.Generic.List<DistrictList> DistListLocal = new System.Collections.Generic.List<DistrictList>();
            try
            {
                using (MyBonusDataContext DC = new MyBonusDataContext())
                {
                    DistListLocal = (from R in DC.RegionLookups
                                     select new DistrictList()
                                     {
                                         DistCode = R.TOWNCODE,
                                         DistName = R.TOWNNAME,
                                     }).Distinct().OrderBy(x => x.DistName).ToList();

                }
            }
            catch (System.FieldAccessException)
            {
                throw;
            }
            return DistListLocal;

        }

        /// <summary>
        /// Same as GetDistListAll but limited to rows whose PROVCODE equals the given code. An
        /// unknown or null code returns an empty list.
        /// </summary>
        public static System.Collections.Generic.List<DistrictList> GetDistList(string Province)
        {
            System.Collections.Generic.List<DistrictList> DistListLocal = new System.Collections.Generic.List<DistrictList>();
            try
            {
                using (MyBonusDataContext DC = new MyBonusDataContext())
                {
                    DistListLocal = (from R in DC.RegionLookups
                                     where R.PROVCODE == Province
                                     select new DistrictList()
                                     {
                                         DistCode = R.TOWNCODE,
                                         DistName = R.TOWNNAME,
                                     }).Distinct().OrderBy(x => x.DistName).ToList();

                }

            }
            catch (System.FieldAccessException)
            {
                throw;
            }
            return DistListLocal;

        }

        /// <summary>
        /// Distinct town code and name pairs across all provinces, sorted by town name. The
        /// parameterless GetTownList runs the identical query.
        /// </summary>
        public static System.Collections.Generic.List<CityList> GetTownListAll()
        {
            System.Collections.Generic.List<CityList> TownListLocal = new System.Collections.Generic.List<CityList>();
            try
            {
                using (MyBonusDataContext DC = new MyBonusDataContext())
                {
                    TownListLocal = (from R in DC.RegionLookups
                                     select new CityList()
                                     {
                                         TownCode = R.TOWNCODE,
                                         TownName = R.TOWNNAME,
                                     }).Distinct().OrderBy(x => x.TownName).ToList();

                }
            }
            catch (System.FieldAccessException)
            {
                throw;
            }
            return TownListLocal;

        }

        /// <summary>
        /// Towns for one province code, sorted by name. A code with no rows gives an empty list.
        /// </summary>
        public static System.Collections.Generic.List<CityList> GetTownList(string Province)
        {
            System.Collections.Generic.List<CityList> TownListLocal = new System.Collections.Generic.List<CityList>();
            try
            {
                using (MyBonusDataContext DC = new MyBonusDataContext())
                {
                    TownListLocal = (from R in DC.RegionLookups
                                     where R.PROVCODE == Province
                                     select new CityList()
                                     {
                                         TownCode = R.TOWNCODE,
                                         TownName = R.TOWNNAME,
                                     }).Distinct().OrderBy(x => x.TownName).ToList();

                }

            }
            catch (System.FieldAccessException)
            {
                throw;
            }
            return TownListLocal;

        }

        public static System.Collections.Generic.List<CityList> GetTownList()
        {
            System.Collections.Generic.List<CityList> TownListLocal = new System.Collections.Generic.List<CityList>();
            try
            {
                using (MyBonusDataContext DC = new MyBonusDataContext())
                {
                    TownListLocal = (from R in DC.RegionLookups
                                     select new CityList()
                                     {
                                         TownCode = R.TOWNCODE,
                                         TownName = R.TOWNNAME,
                                     }).Distinct().OrderBy(x => x.TownName).ToList();

                }
            }
            catch (System.FieldAccessException)
            {
                throw;
            }
            return TownListLocal;

        }

        /// <summary>
        /// DISTINCT covers code, name and box code together. A place listed under two box codes
        /// therefore appears twice, once for each box code.
        /// </summary>
        public static System.Collections.Generic.List<SuburbList> GetSuburbListAll()
        {
            System.Collections.Generic.List<SuburbList> SuburbListLocal = new System.Collections.Generic.List<SuburbList>();
            try
            {
                using (MyBonusDataContext DC = new MyBonusDataContext())
                {
                    SuburbListLocal = (from R in DC.RegionLookups
                                       select new SuburbList()
                                       {
                                           PlaceCode = R.PLACECODE,
                                           PlaceName = R.PLACENAME,
                                           BoxCode = R.BOXCODE

                                       }).Distinct().OrderBy(x => x.PlaceName).ToList();

                }

            }
            catch (System.FieldAccessException)
            {
                throw;
            }
            return SuburbListLocal;

        }

        /// <summary>
        /// Suburbs whose TOWNCODE equals the argument, with the same three-column DISTINCT and the
        /// same name ordering as GetSuburbListAll.
        /// </summary>
        public static System.Collections.Generic.List<SuburbList> GetSuburbList(string TownCode)
        {
            System.Collections.Generic.List<SuburbList> SuburbListLocal = new System.Collections.Generic.List<SuburbList>();
            try
            {
                using (MyBonusDataContext DC = new MyBonusDataContext())
                {
                    SuburbListLocal = (from R in DC.RegionLookups
                                       where R.TOWNCODE == TownCode
                                       select new SuburbList()
                                       {
                                           PlaceCode = R.PLACECODE,
                                           PlaceName = R.PLACENAME,
                                           BoxCode = R.BOXCODE

                                       }).Distinct().OrderBy(x => x.PlaceName).ToList();

                }
            }
            catch (System.FieldAccessException)
            {
                throw;
            }
            return SuburbListLocal;

        }

        #endregion
        //Creates a Talbetec loyalty card for a customer registering for the first time
        public static bool AutoRegisterNewClient(string CustomerNumber, bool FromMB, bool IsEmailValid, out string[] Response)
        {
            // Success turns true on an "OK" code or on code "106". Any other code, including
            // "FAIL", leaves it false, and Response carries the code and message back to the
            // caller.
            bool Success = false;

            MemberProfileRegister MR2 = new MemberProfileRegister();

            MemberCommObject MA2 = new MemberCommObject();

            ProfileResponse PR2 = new ProfileResponse();

            Customer TempCust = new Customer();

            using (MelvinixDataContext FC = new MelvinixDataContext())
            {
                // The customer must exist. FirstOrDefault gives null for an unknown number, and
                // the next access to TempCust.AddressCode then throws.
                TempCust = (from Cust in FC.Customers
                            where Cust.CustomerNumber == CustomerNumber
                            select Cust).FirstOrDefault();
            }
            QuickRegAdd CustAdd = new QuickRegAdd();
            // The customer's AddressCode is matched against BOXCODE. The result is null when no
            // region row matches, and that null selects the fixed fallback codes below.
            CustAdd = clsClientRegistration.GetQuickAddres(TempCust.AddressCode);

            PR2.birthDate = DateTime.Now.ToString();
            PR2.enrolSource = "";
            PR2.gender = "M";
            PR2.issueCountry = "za";
            PR2.language = "en";
            PR2.memberType = "INDV";
            PR2.nationality = "ZA";
            PR2.newMembershipNumber = "";
            PR2.communityId = "WMAN";
            PR2.productId = "WMAN";

            // Only a cell number is sent. smsable follows SMSNotify and is false when the column
            // is null.
            telephone[] Telephone = { new telephone() { countryCode = "+27", telephoneType = "CELL", telephoneNumber = TempCust.TelCellNumber, smsable = TempCust.SMSNotify.HasValue ? TempCust.SMSNotify.Value : false } };

            address[] Address = {
                new address()
                {
                country =  "ZA",
                mailable =  true,
                addressType = "PHYS"
                }};

            // When no region row matched, fixed province, city, suburb and postal codes are used,
            // so the address fields are never sent empty.
            if (CustAdd == null)
            {
                Address[0].province = "GAUT";
                Address[0].city = "C025";
                Address[0].suburb = "C154";
                Address[0].postalCode ="0046";
            }
            else
            {
                Address[0].province = CustAdd.ProvCode;
                Address[0].city = CustAdd.TownCode;
                Address[0].suburb = CustAdd.PlaceCode;
                Address[0].postalCode = CustAdd.BoxCode;
            }

            // Commas are stripped from the first address line, so "12, Main Rd" is sent as "12
            // Main Rd". A null line becomes an empty string.
            Address[0].line1 = TempCust.Address1 != null ? TempCust.Address1.Replace(",", "") : "";
            Address[0].line2 = "NA";
            Address[0].line3 = "NA";
            // This replaces the true set in the initializer, so mailable ends up following
            // EMNotify and is false when that column is null.
            Address[0].mailable = TempCust.EMNotify.HasValue ? TempCust.EMNotify.Value : false;

            // The email address is included only when the caller has vouched for it. Otherwise
            // emailAddress stays unset.
            if (IsEmailValid)
            {
                PR2.emailAddress = TempCust.EmailAddress;
            }
            PR2.givenNames = TempCust.CustomertFirstName == null ? "NA" : TempCust.CustomertFirstName;
            PR2.nationalIdNum = TempCust.IdCoNo;
            PR2.surname = TempCust.CustomerName == null ? "NA" : TempCust.CustomerName;
            // A null or empty title becomes "Mr". Any other title is uppercased, so "mrs" is sent
            // as "MRS".
            PR2.title = TempCust.Title == null || TempCust.Title == "" ? "Mr" : TempCust.Title.ToUpper();
            // Replaces the current-time birth date set earlier. IdCoNo must start with six digits,
            // because a null, short or non-numeric value makes the conversion throw.
            PR2.birthDate = GetDateOfBirthStringFromIDNumber(PR2.nationalIdNum);
            MA2 = new MemberCommObject();
            // An empty membership number goes into both the comm object and newMembershipNumber.
            // The number to keep comes back from the service in Response[1].
            MA2.membershipNumber = "";
            MA2.memberPreferredLanguage = "en";
            MA2.productId = "WMAN";

            PR2.personAddress = Address;
            PR2.personTelephone = Telephone;

            ElviZo.MBConfiguration MBConfig = new ElviZo.MBConfiguration();

            MBConfig = UniqueID.GetMBConfig();


            PR2.newMembershipNumber = MA2.membershipNumber;
            // The identifier is derived from the empty membership number and the configured key
            // bounds, and it fills both uniqueId and sessionId.
            string UniqueIDValue = ElviZo.UniqueID.GetUniqueIDAPIid(MA2.membershipNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
            MA2.uniqueId = UniqueIDValue;
            MA2.sessionId = UniqueIDValue;
            MA2.communityId = "WMAN";
            MA2.apiId = MBConfig.ApiId;
            PR2.enrolSource = MBConfig.PartnerID;
            MA2.userId = MBConfig.TerminalID;

            MR2 = new MemberProfileRegister();

            MR2.memberCommObject = MA2;
            MR2.memberProfileObject = PR2;
            Response = RegisterNewMember(MR2);
            // On "OK", element 1 holds the new card number, as RegisterNewMember maps it. The
            // customer is flagged as registered and the number is stored. The confirmation box
            // appears only when FromMB is false.
            if (Response[0] == "OK")
            {
                string NewLoyaltyCardNumber = Response[1];
                MelvinixDataLib.Customers.UpdateCustLoyaltyRegistered(CustomerNumber);
                MelvinixDataLib.Customers.UpdateCustLoyaltyCardNumber(CustomerNumber, NewLoyaltyCardNumber);
                Success = true;
                if (!FromMB)
                {
                    XtraMessageBox.Show("Member Registration Successful", "Success", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            else if (Response[0] == "106") //Member already registered. 
            {
                //Get the loyalty Card number form the Descriptive data.
                string[] LoyCSplit = Response[1].Split(':');
                string LoyaltyCardNumber = LoyCSplit[LoyCSplit.Length - 1].ToString().Trim();
                MelvinixDataLib.Customers.UpdateCustLoyaltyCardNumber(CustomerNumber, LoyaltyCardNumber);
                Success = true;

            }
            else
            {
                Success = false;
            }
            return Success;
        }

        /// <summary>
        /// Returns the first RegionLookups row whose BOXCODE equals the argument, or null when none
        /// match. Since several places can share a box code, the row picked among equal box codes
        /// follows the database's row order.
        /// </summary>
        public static clsClientRegistration.QuickRegAdd GetQuickAddres(string BOXCODE)
        {
            clsClientRegistration.QuickRegAdd QRA = new QuickRegAdd();
            try
            {
                using (MyBonusDataContext DC = new MyBonusDataContext())
                {
                    QRA = (from R in DC.RegionLookups
                           where R.BOXCODE == BOXCODE
                           select new QuickRegAdd()
                           {
                               ProvCode = R.PROVCODE,
                               DistCode = R.DISTCODE,
                               PlaceCode = R.PLACECODE,
                               TownCode = R.TOWNCODE,
                               BoxCode = R.BOXCODE,

                           }).FirstOrDefault();
                }
            }
            catch (System.FieldAccessException)
            {
                throw;
            }
            return QRA;
        }

        /// <summary>
        /// Builds an ISO-style date string from the first six characters, read as two-digit year,
        /// month and day. A year above 25 gets "19", and any other gets "20". For example "850101…"
        /// gives "1985-01-01T00:00:00Z" and "030512…" gives "2003-05-12T00:00:00Z". The month and
        /// day digits are copied without any range check.
        /// </summary>
        public static string GetDateOfBirthStringFromIDNumber(string IDNumber)
        {
            string Dob = IDNumber.Substring(0, 6);

            string Year = Dob.Substring(0, 2);
            string Month = Dob.Substring(2, 2);
            string Day = Dob.Substring(4, 2);
            string Val = Convert.ToInt32(Year) > 25 ? "19" : "20";
            string FullDob = Val + Year + "-" + Month + "-" + Day + "T00:00:00Z";
            return FullDob;
        }

        #region IDE006
        /// <summary>
        /// Lists active, non-wholesale customers that have a name, a create date and a PINQuestion
        /// of "0", newest ID first. Because of that filter, Membernumber is always "0" in the
        /// result. Any exception is swallowed, and since the list is replaced only after ToList
        /// completes, a failed query returns an empty list.
        /// </summary>
        public static System.Collections.Generic.List<CustomerList> GetCustomerList()
        {
            System.Collections.Generic.List<CustomerList> CustListLocal = new System.Collections.Generic.List<CustomerList>();
            try
            {
                using (MelvinixDataContext FC = new MelvinixDataContext())
                {
                    CustListLocal = (from SList in FC.Customers
                                     where (SList.CustomerName != null && SList.CustomerName != "") &&
                                           SList.IsWholesale == false && SList.PINQuestion=="0"  &&
                                             (SList.CreateDate != null && SList.CreateDate != "") &&
                                             SList.IsActive == true
                                     select new CustomerList
                                     {
                                         ID = SList.CustID,
                                         CreateDate = SList.CreateDate,
                                         CustomerNumber = SList.CustomerNumber,
                                         CustomerName = SList.CustomerName + " " + SList.Initial ,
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
            catch (Exception)
            {

            }
            return CustListLocal;
        }
        #endregion

        /// <summary>
        /// Returns true only when the listing call succeeds and at least one returned profile has
        /// productId "WMAN". An "OK" reply with no such profile, or any non-OK code, gives false.
        /// Exceptions, including the one from a customer number that matches no row, are rethrown
        /// to the caller.
        /// </summary>
        public static bool IsClientRegisteredOnTalbetec(string CustomerNumber)
        {
            bool TalbetecClient = false;
            try
            {
                MBConfiguration MBConfig = new MBConfiguration();
                MBConfig = UniqueID.GetMBConfig();

                MemberCommObject MA = new MemberCommObject();

                MemberProfileListCommunityResponse MResp = new MemberProfileListCommunityResponse();


                Customer TempCust = new Customer();

                using (MelvinixDataContext FC = new MelvinixDataContext())
                {
                    TempCust = (from Cust in FC.Customers
                                where Cust.CustomerNumber == CustomerNumber
                                select Cust).FirstOrDefault();
                }

                // The customer's PINQuestion column is sent as the membership number for the
                // listing call.
                MA.membershipNumber = TempCust.PINQuestion;
                string UniqueIDValue = ElviZo.UniqueID.GetUniqueIDAPIid(MA.membershipNumber, MBConfig.AuthKStart, MBConfig.AuthKEnd);
                MA.uniqueId = UniqueIDValue;
                MA.sessionId = UniqueIDValue;
                MA.userId = MBConfig.TerminalID;
                MA.apiId = MBConfig.ApiId;
                MemberProfileListCommunity MPC = new MemberProfileListCommunity();
                MPC.memberCommObject = MA;
                MResp = new MemberProfileListCommunityResponse();
                // MemberProfileListCommunityRetrieve blanks the community and product ids on MPC,
                // so only the membership number, identifiers and user and API ids from this method
                // are sent.
                string[] Response = MemberProfileListCommunityRetrieve(MPC, out MResp);
                if (Response[0] == "OK")
                {
                    System.Collections.Generic.List<string> CardL = new System.Collections.Generic.List<string>();
                    foreach (ElviZo.MemberProfileService.BasicProfile Item in MResp.MemberProfileByCommunityResponse.MemberProfileList)
                    {
                        CardL.Add(Item.productId);
                    }
                    if (CardL.Contains("WMAN"))
                    {
                        TalbetecClient = true;
                    }
                }
            }
            catch (Exception)
            {
                throw;
            }
            return TalbetecClient;
        }
    }
}
