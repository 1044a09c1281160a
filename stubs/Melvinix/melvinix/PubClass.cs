// Stand-in for the point-of-sale program's session (melvinix): the signed-in user, till and printers, read from App.config's appSettings.
using System.Configuration;

namespace melvinix
{
    public static class PubClass
    {
        public static string PUserName = ConfigurationManager.AppSettings["UserName"];
        public static string TillName = ConfigurationManager.AppSettings["TillName"];
        public static string CashDrawer = ConfigurationManager.AppSettings["CashDrawer"];
        public static bool IsMaster = ConfigurationManager.AppSettings["IsMaster"] == "true";
        public static string PMyDefaultPrinter = ConfigurationManager.AppSettings["DefaultPrinter"];
        /// <summary>The customer last picked in the point-of-sale's customer list.</summary>
        public static int CUSTId;
    }

    public static class UserInfo
    {
        /// <summary>The receipt printer of the user; one per till here, from appSettings "ReceiptPrinter".</summary>
        public static string GetUserRecieptPrinter(string userName)
        {
            return ConfigurationManager.AppSettings["ReceiptPrinter"];
        }
    }
}
