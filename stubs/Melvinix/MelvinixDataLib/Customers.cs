// Stand-in for the point-of-sale library MelvinixDataLib: the customer look-ups and updates that the loyalty module calls.
using System.Linq;

namespace MelvinixDataLib
{
    public static class Customers
    {
        public static Customer GetCustomer(string customerNumber)
        {
            using (var db = new MelvinixDataContext())
                return db.Customers.FirstOrDefault(x => x.CustomerNumber == customerNumber);
        }

        public static Customer GetCustomerByID(int custID)
        {
            using (var db = new MelvinixDataContext())
                return db.Customers.FirstOrDefault(x => x.CustID == custID);
        }

        public static string GetCustName(string customerNumber)
        {
            return GetCustomer(customerNumber)?.CustomerName ?? "";
        }

        public static string GetCustIDNumber(string customerNumber)
        {
            return GetCustomer(customerNumber)?.IdCoNo ?? "";
        }

        public static string GetLoyaltyCardNumber(string customerNumber)
        {
            return GetCustomer(customerNumber)?.PINQuestion ?? "0";
        }

        /// <summary>Marks the customer as signed up with the loyalty provider's own community (WMAN).</summary>
        public static void UpdateCustLoyaltyRegistered(string customerNumber)
        {
            using (var db = new MelvinixDataContext())
                db.ExecuteCommand("UPDATE Customer SET SignPIN = {0} WHERE CustomerNumber = {1}", "Wildman", customerNumber);
        }

        public static void UpdateCustLoyaltyCardNumber(string customerNumber, string cardNumber)
        {
            using (var db = new MelvinixDataContext())
                db.ExecuteCommand("UPDATE Customer SET PINQuestion = {0} WHERE CustomerNumber = {1}", cardNumber, customerNumber);
        }
    }

    public static class CustomerCommDL
    {
        /// <summary>The customer's cell number, or "" for an unknown customer.</summary>
        public static string GetCustCell(string customerNumber)
        {
            return Customers.GetCustomer(customerNumber)?.TelCellNumber ?? "";
        }
    }
}
