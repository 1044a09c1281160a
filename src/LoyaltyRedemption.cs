/*
 * The stock item that a redemption invoice line is raised on, per loyalty community.
 */
namespace ElviZo
{
    public static class LoyaltyRedemption
    {
        /// <summary>MYBO gives "MBRED", AGRI gives "ABRED", any other community "".</summary>
        public static string ItemFor(string communityId)
        {
            return communityId == "MYBO" ? "MBRED" : communityId == "AGRI" ? "ABRED" : "";
        }
    }
}
