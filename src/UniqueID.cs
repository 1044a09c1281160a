/*
 * Hashes two auth keys, the UTC date and a member number into an API identifier that changes each
 * UTC day, and reads the stored configuration.
 */
using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using System.Xml.Serialization;
using System.Linq;

namespace ElviZo
{
    public static class UniqueID
    {
        public static string GetUniqueIDAPIid(string MemberNumber, string SAuthK, string EAuthK)
        {
            string startAuthKey = SAuthK;
            string endAuthKey = EAuthK;
            string member = MemberNumber;

            StringBuilder combined = new StringBuilder();
            // The input order is "==", start key, date, member, end key, "=="; any change in order
            // or content changes the hash.
            combined.Append("==").Append(startAuthKey).Append("" + getGMTTime()).Append(member);
            combined.Append(endAuthKey).Append("==");

            string combinedStr = combined.ToString();
            byte[] bytesOfInput = System.Text.Encoding.ASCII.GetBytes(combinedStr);

            MD5 md5 = MD5.Create();

            byte[] hashBytes = md5.ComputeHash(bytesOfInput);

            StringBuilder hashedUniqueIdentifier = new StringBuilder();

            // Each of the 16 hash bytes becomes two lower-case hex digits, giving 32 characters.
            for (int j = 0; j < hashBytes.Length; j++)
            {
                hashedUniqueIdentifier.Append(hashBytes[j].ToString("x2"));
            }

            return hashedUniqueIdentifier.ToString();
        }
        
        public static string getGMTTime()
        {
            DateTime now = DateTime.UtcNow;
            StringBuilder builder = new StringBuilder();
            // The parts are appended without zero padding, so the length varies with month and
            // day.
            builder.Append(now.Year).Append(now.Month).Append(now.Day);
            return builder.ToString();
        }
        public static MBConfiguration GetMBConfig()
        {
            using (MyBonusDataContext db = new MyBonusDataContext())
            {
                // Returns null when no configuration row exists.
                return db.MBConfigurations.FirstOrDefault();
            }
        }

    }

}
