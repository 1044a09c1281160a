/*
 * The verdict of SendGrid's e-mail validation for one address, as its API answers it in "result".
 */
using System.Runtime.Serialization;

namespace ElviZo.Entities
{
    [DataContract]
    public class EmailValidationResult
    {
        [DataMember(Name = "email")]
        public string Email { get; set; }

        /// <summary>
        /// "Valid", "Risky" or "Invalid".
        /// </summary>
        [DataMember(Name = "verdict")]
        public string Verdict { get; set; }

        [DataMember(Name = "score")]
        public double Score { get; set; }

        public bool IsValid
        {
            get { return Verdict == "Valid"; }
        }
    }
}
