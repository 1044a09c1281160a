/*
 * Sends a member's electronic card by SMS through a WCF member-utilities service and reports the
 * outcome as a two-element string array. ResendElectronicCard normalises a member number and
 * builds the request with a unique ID derived from configuration. It then hands the request to
 * SendMemberCard, which makes the service call. Result[0] holds the service response code or
 * "FAIL", and Result[1] holds the message or error text.
 */
using System;
using MelvinixDataLib;
using ElviZo.MemberPasswordService;
using System.ServiceModel;
using ElviZo;




namespace ElviZo
{
    public static class clsElectronicCard
    {
        private static readonly MemberUtilsServiceClient BonusClient = new MemberUtilsServiceClient();

        /// <summary>
        /// Each call opens its own client. After a fault the channel can still be used, so it is
        /// closed; after a timeout or communication error it is aborted instead. Other exceptions
        /// are not caught here.
        /// </summary>
        public static string[] SendMemberCard(SendMemberCardSMS SMCR)
        {
            string[] Result = new string[2];
            MemberUtilsServiceClient ServiceClient = new MemberUtilsServiceClient();
            SendMemberCardSMSResponse Resp = new SendMemberCardSMSResponse();
           

            try
            {
                ServiceClient.Open();
                Resp = ServiceClient.SendMemberCardSMS(SMCR);
                string tMsg = Resp.BasicResponse.responseMessage;

                Result[0] = Resp.BasicResponse.responseCode;
                Result[1] = Resp.BasicResponse.responseMessage;

                ServiceClient.Close();
            }
            catch (FaultException ex)
            {
                Result[0] = "FAIL";
                Result[1] = ex.ToString();
                ServiceClient.Close();
            }
            catch (TimeoutException)
            {
                Result[0] = "FAIL";
                Result[1] = "TimeoutException";
                ServiceClient.Abort();
            }
            catch (CommunicationException cex)
            {
                Result[0] = "FAIL";
                Result[1] = cex.ToString();
                ServiceClient.Abort();
            }

            return Result;
        }


        public static string[] ResendElectronicCard(string MemberNumber)
        {
            string[] Result = new string[2];

            // Make sure member number is in right format
            MemberNumber = General.CleanNumber(MemberNumber);
            // Numbers of 18 or more characters keep only the nine characters starting at index 9.
            // For example, a 20-character number drops its first nine and its last two characters.
            MemberNumber = (MemberNumber.Length >= 18 ? MemberNumber.Substring(9, 9) : MemberNumber.Trim());

            MBConfiguration _config = new MBConfiguration();
            _config = UniqueID.GetMBConfig();
            // The unique ID is computed from the normalised number, so this call must come after
            // the trimming above.
            string Uid = UniqueID.GetUniqueIDAPIid(MemberNumber, _config.AuthKStart, _config.AuthKEnd);

            SendMemberCardSMS SMCR = new SendMemberCardSMS();
            MemberCommObject MC = new MemberCommObject();
            MC.membershipNumber = MemberNumber;
            MC.productId = "WMAN";
            MC.uniqueId = Uid;
            MC.apiId = _config.ApiId;
            SMCR.memberCommObject = MC;

            Result = SendMemberCard(SMCR);

            return Result;
        }
    }
}
