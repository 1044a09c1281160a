/*
 * Re-sends a member's electronic card by SMS through the loyalty member service.
 * ResendElectronicCard normalises the member number, derives a unique ID from configuration key
 * bounds and builds the request. SendMemberCard then calls the service on a fresh client and
 * returns a two-element code and message array.
 */
using System;
using System.ServiceModel;
using melvinix;
using MelvinixDataLib;
using ElviZo;

namespace ElviZo
{
    public static class clsElectronicCard
    {
        //Get default client instance.
        static readonly ElviZo.MemberPasswordService.MemberUtilsServiceClient BonusClient =
            new ElviZo.MemberPasswordService.MemberUtilsServiceClient();



        //Sends an SMS with member number
        public static string[] SendMemberCard(

        ElviZo.MemberPasswordService.SendMemberCardSMS SMCR)
        {
            // Index 0 holds the service response code or "FAIL"; index 1 holds the response
            // message or the failure text.
            string[] Response = new string[2];

            // A new client is made for each call because a WCF client that has been aborted cannot
            // be opened again.
            ElviZo.MemberPasswordService.MemberUtilsServiceClient bloClient = new MemberPasswordService.MemberUtilsServiceClient();

            ElviZo.MemberPasswordService.SendMemberCardSMSResponse issueResponse = new MemberPasswordService.SendMemberCardSMSResponse();

            try
            {

                bloClient.Open();



                issueResponse = bloClient.SendMemberCardSMS(SMCR);

                string _sendMessage = issueResponse.BasicResponse.responseMessage;

                Response[0] = issueResponse.BasicResponse.responseCode;

                Response[1] = issueResponse.BasicResponse.responseMessage;

                // Close is reached only on success; each caught failure calls Abort instead, which
                // tears the channel down without a graceful close.
                bloClient.Close();
            }

            catch (FaultException ex)
            {

                Response[0] = "FAIL";

                Response[1] = ex.ToString();

                bloClient.Abort();

            }
            catch (TimeoutException)
            {


                Response[0] = "FAIL";

                Response[1] = "TimeoutException";

                bloClient.Abort();

            }
            catch (CommunicationException ex)
            {


                // FaultException derives from CommunicationException, so its handler has to come
                // before this one.
                Response[0] = "FAIL";

                Response[1] = ex.ToString();

                bloClient.Abort();

            }


            return Response;

        }
        //End of  SendMemberCard 



        //Resend Electronic card SMS
        public static string[] ResendElectronicCard(string MemberNumber)
        {
            string[] Response = new string[2];

            MemberNumber = General.CleanNumber(MemberNumber);

            // A number of 18 or more characters keeps characters 10 to 18, so "123456789987654321"
            // becomes "987654321"; shorter numbers are only trimmed.
            MemberNumber = MemberNumber.Length >= 18 ? MemberNumber.Substring(9, 9) : MemberNumber.Trim();

            MBConfiguration _MBConfig = new MBConfiguration();

            _MBConfig = UniqueID.GetMBConfig();

            // The unique ID is computed from the shortened member number, so this step must run
            // after the normalisation above.
            string uniqueId = UniqueID.GetUniqueIDAPIid(MemberNumber, _MBConfig.AuthKStart, _MBConfig.AuthKEnd);

            ElviZo.MemberPasswordService.SendMemberCardSMS SMCR = new MemberPasswordService.SendMemberCardSMS();

            ElviZo.MemberPasswordService.MemberCommObject CardSMS = new MemberPasswordService.MemberCommObject();

            CardSMS.membershipNumber = MemberNumber;

            CardSMS.productId = "WMAN";

            CardSMS.uniqueId = uniqueId;

            CardSMS.apiId = _MBConfig.ApiId;

            SMCR.memberCommObject = CardSMS;

            //send sms
            return SendMemberCard(SMCR);


        }




    }
}
