/*
 * Reads every order status, ID and name, in ID order, into a one-table DataSet.
 */
using System.Data;
using Fgs.Agent;

namespace Torvoza.Kingshop.Agent
{
    public static class KS2_OrderStatus
    {
        public static DataSet Select()
        {
            return new DataSet { Tables = { Generic.Query("KS2_OrderStatus", "SELECT ID, Status FROM KS2_OrderStatus ORDER BY ID") } };
        }
    }
}
