// Stand-in for the e-commerce platforms' open trade API (a web service of each platform, not reachable here):
// answers a shop's trades with their goods lines, as the platform would, from an XML data file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;

namespace Platform
{
    public class TradeOrder
    {
        [XmlAttribute] public string Oid, Title, SkuPropertiesName, OuterSkuId, OuterIid, RefundStatus;
        [XmlAttribute] public int Num, BuyerRate;
        [XmlAttribute] public decimal Price, DiscountFee, Payment, RefundFee;
    }

    public class Trade
    {
        [XmlAttribute] public string Tid, SellerNick, Status, BuyerNick, ReceiverName, ReceiverMobile, ReceiverPhone, ReceiverAddress, LogisticsCompany, OutSid;
        [XmlAttribute] public DateTime Created, PayTime;
        [XmlAttribute] public decimal Payment, PostFee;
        [XmlAttribute] public int SellerFlag;
        [XmlElement("Order")] public List<TradeOrder> Orders;
    }

    [XmlRoot("Trades")]
    public class TradeList
    {
        [XmlElement("Trade")] public List<Trade> Trades;
    }

    public class TradeClient
    {
        private readonly string dataFile;

        public TradeClient(string dataFile)
        {
            this.dataFile = dataFile;
        }

        /// <summary>The shop's trades created from start to end, with their goods lines.</summary>
        public List<Trade> GetTrades(string sellerNick, DateTime start, DateTime end)
        {
            using (FileStream stream = File.OpenRead(dataFile))
            {
                TradeList list = (TradeList)new XmlSerializer(typeof(TradeList)).Deserialize(stream);
                return list.Trades.Where(t => t.SellerNick == sellerNick && t.Created >= start && t.Created <= end).ToList();
            }
        }
    }
}
