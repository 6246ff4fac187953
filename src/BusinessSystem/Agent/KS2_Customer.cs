using System.Data;
using System.Threading.Tasks;
using Fgs.Agent;

namespace Torvoza.Kingshop.Agent
{
    public static class KS2_Customer
    {
        /// <summary>The shops (电商渠道) the user has rights to, on the platforms of that edition; stopped shops only when asked.</summary>
        public static Task<DataSet> GetRightCustomerByPlatform(int userID, int version, bool includeStopped)
        {
            DataTable table = Generic.Query("KS2_Customer",
                "SELECT c.KSCustomer_ID, c.SellerNo, c.PlatformID, p.PlatformName FROM KS2_Customer c " +
                "JOIN KS2_UserCustomer u ON u.KSCustomer_ID = c.KSCustomer_ID JOIN KS2_Platform p ON p.ID = c.PlatformID " +
                "WHERE u.UserID = @p0 AND p.KingshopVersion <= @p1 AND (@p2 OR c.IsStop = 0) ORDER BY c.KSCustomer_ID",
                userID, version, includeStopped);
            return Task.FromResult(new DataSet { Tables = { table } });
        }

        /// <summary>The platforms in use on that edition.</summary>
        public static Task<DataSet> GetPlatform(int version)
        {
            DataTable table = Generic.Query("KS2_Platform",
                "SELECT ID, PlatformName, PlatformCode, KingshopVersion, IsUsed, DisplayIndex FROM KS2_Platform " +
                "WHERE IsUsed = 1 AND KingshopVersion <= @p0", version);
            return Task.FromResult(new DataSet { Tables = { table } });
        }
    }
}
