using System;
using System.Configuration;

namespace Torvoza.Common
{
    /// <summary>Kingshop 版本</summary>
    public enum KingshopVersion
    {
        Standard = 1,
        Professional = 2,
        Enterprise = 3
    }

    /// <summary>The signed-in user and the edition; App.config's settings stand in for the sign-in.</summary>
    public static class GlobalObject
    {
        public static int UserID = Convert.ToInt32(ConfigurationManager.AppSettings["UserID"]);
        public static KingshopVersion KingshopVersion = (KingshopVersion)Enum.Parse(typeof(KingshopVersion), ConfigurationManager.AppSettings["KingshopVersion"]);
    }
}
