/*
 * Checks an e-mail address with SendGrid's e-mail validation API (POST v3/validations/email). The
 * base address and the API key come from App.config (SendGridBaseAddress, SendGridApiKey).
 */
using System.Configuration;
using System.IO;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using System.Threading.Tasks;
using ElviZo.Entities;

namespace ElviZo.Managers
{
    public static class SendGridEmailValidator
    {
        private static readonly HttpClient Client = new HttpClient();

        [DataContract]
        private class ValidationRequest
        {
            [DataMember(Name = "email")]
            public string Email { get; set; }
        }

        [DataContract]
        private class ValidationResponse
        {
            [DataMember(Name = "result")]
            public EmailValidationResult Result { get; set; }
        }

        /// <summary>
        /// An address that the service refuses to judge (an answer other than success) comes back
        /// as not valid.
        /// </summary>
        public static async Task<EmailValidationResult> IsEmailValidAsync(string email)
        {
            MemoryStream body = new MemoryStream();
            new DataContractJsonSerializer(typeof(ValidationRequest)).WriteObject(body, new ValidationRequest { Email = email });

            HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, ConfigurationManager.AppSettings["SendGridBaseAddress"] + "v3/validations/email");
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", ConfigurationManager.AppSettings["SendGridApiKey"]);
            request.Content = new StringContent(Encoding.UTF8.GetString(body.ToArray()), Encoding.UTF8, "application/json");

            using (HttpResponseMessage response = await Client.SendAsync(request))
            {
                if (!response.IsSuccessStatusCode)
                {
                    return new EmailValidationResult { Email = email };
                }

                Stream answer = await response.Content.ReadAsStreamAsync();
                return ((ValidationResponse)new DataContractJsonSerializer(typeof(ValidationResponse)).ReadObject(answer)).Result;
            }
        }
    }
}
