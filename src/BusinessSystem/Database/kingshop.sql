-- Kingshop: the tables of the praise cash-back screen (好评返现处理) and their lookup rows.
-- Orders come by download from the platforms; none are seeded.
SET NAMES utf8mb4;
DROP TABLE IF EXISTS KS2_CashBack, KS2_RetailOrderGoods, KS2_RetailOrder, KS2_Logistics, KS2_UserCustomer, KS2_Customer,
    KS2_Platform, KS2_PraiseGrade, KS2_OperatorStatus, KS2_OrderStatus;

-- 订单状态; PlatformStatus is the platforms' trade status it stands for
CREATE TABLE KS2_OrderStatus (ID INT PRIMARY KEY, Status VARCHAR(20) NOT NULL, PlatformStatus VARCHAR(40) NOT NULL UNIQUE);
INSERT INTO KS2_OrderStatus VALUES (1, '等待付款', 'WAIT_BUYER_PAY'), (2, '已付款', 'WAIT_SELLER_SEND_GOODS'),
    (3, '货到付款', 'COD_WAIT_SELLER_SEND_GOODS'), (4, '已发货', 'WAIT_BUYER_CONFIRM_GOODS'), (5, '交易成功', 'TRADE_FINISHED'),
    (6, '交易关闭', 'TRADE_CLOSED');

-- 处理状态
CREATE TABLE KS2_OperatorStatus (ID INT PRIMARY KEY, Status VARCHAR(20) NOT NULL);
INSERT INTO KS2_OperatorStatus VALUES (1, '未处理'), (2, '已处理');

-- 好评星级: the ID is the buyer's stars
CREATE TABLE KS2_PraiseGrade (PraiseGradeID INT PRIMARY KEY, PraiseGrade VARCHAR(20) NOT NULL);
INSERT INTO KS2_PraiseGrade VALUES (5, '五星'), (4, '四星'), (3, '三星'), (2, '二星'), (1, '一星');

-- 电商平台; KingshopVersion is the lowest edition that has it
CREATE TABLE KS2_Platform (ID INT PRIMARY KEY, PlatformName VARCHAR(50) NOT NULL, PlatformCode VARCHAR(20) NOT NULL,
    KingshopVersion INT NOT NULL, IsUsed TINYINT(1) NOT NULL DEFAULT 1, DisplayIndex INT NOT NULL);
INSERT INTO KS2_Platform VALUES (1, '淘宝', 'TAOBAO', 1, 1, 1), (2, '京东', 'JD', 1, 1, 2), (3, '唯品会', 'VIP', 3, 1, 3);

-- 电商渠道 (shops) and the users' rights to them
CREATE TABLE KS2_Customer (KSCustomer_ID INT PRIMARY KEY, SellerNo VARCHAR(50) NOT NULL, PlatformID INT NOT NULL,
    IsStop TINYINT(1) NOT NULL DEFAULT 0);
INSERT INTO KS2_Customer VALUES (1, '金狮旗舰店', 1, 0), (2, '金狮京东专营店', 2, 0);
CREATE TABLE KS2_UserCustomer (UserID INT NOT NULL, KSCustomer_ID INT NOT NULL, PRIMARY KEY (UserID, KSCustomer_ID));
INSERT INTO KS2_UserCustomer VALUES (1, 1), (1, 2);

-- 物流公司
CREATE TABLE KS2_Logistics (LogisticsID INT PRIMARY KEY, LogisticsName VARCHAR(50) NOT NULL);
INSERT INTO KS2_Logistics VALUES (1, '顺丰速运'), (2, '圆通速递'), (3, '中通快递'), (4, '申通快递'), (5, '韵达快递');

-- 零售订单 and its goods lines
CREATE TABLE KS2_RetailOrder (
    RetailOrderID INT AUTO_INCREMENT PRIMARY KEY,
    EOrderID VARCHAR(50) NOT NULL UNIQUE,
    KSCustomer_ID INT NOT NULL,
    OrderStatusID INT NOT NULL,
    OperatorStatusID INT NOT NULL DEFAULT 1,
    RetailOrderDate DATETIME NOT NULL,
    PayTime DATETIME NULL,
    PaymentAmount DECIMAL(12,2) NOT NULL DEFAULT 0,
    PostFee DECIMAL(12,2) NOT NULL DEFAULT 0,
    BuyerNo VARCHAR(50), ReceiverName VARCHAR(50), ReceiverMobile VARCHAR(20), ReceiverPhone VARCHAR(20),
    ReceiverAddress VARCHAR(200), LogisticsID INT NULL, ExpressNo VARCHAR(50),
    SellerFlag INT NOT NULL DEFAULT 0
);
CREATE TABLE KS2_RetailOrderGoods (
    AutoID INT AUTO_INCREMENT PRIMARY KEY,
    RetailOrderID INT NOT NULL,
    EOrderGoodsID VARCHAR(50) NOT NULL UNIQUE,
    SkuPropertiesName VARCHAR(200), HasGoodsReturn TINYINT(1) NOT NULL DEFAULT 0, ReturnExpressNo VARCHAR(50),
    ReturnLogisticsName VARCHAR(50), ReturnPostFee DECIMAL(12,2), PostFeeBears VARCHAR(20), RefundID VARCHAR(50),
    RefundStatus VARCHAR(40), Goods_Name VARCHAR(100), DiscountAmount DECIMAL(12,2), WebGoodsName VARCHAR(200),
    BarCode VARCHAR(50), Goods_No VARCHAR(50), ColorID VARCHAR(20), Color VARCHAR(50), `Long` VARCHAR(20), Size VARCHAR(20),
    Quantity INT NOT NULL DEFAULT 0, UnitPrice DECIMAL(12,2), DiscountPrice DECIMAL(12,2), Discount DECIMAL(6,2),
    TotalFee DECIMAL(12,2), RefundAmount DECIMAL(12,2), MappingData VARCHAR(50),
    IsCashBack TINYINT(1) NOT NULL DEFAULT 0,
    CashBackAmount DECIMAL(12,2) NOT NULL DEFAULT 0,
    PraiseGrade INT NULL
);

-- 好评返现 records
CREATE TABLE KS2_CashBack (
    CashBackID INT AUTO_INCREMENT PRIMARY KEY,
    EOrderGoodsID VARCHAR(50) NOT NULL,
    CashBackAmount DECIMAL(12,2) NOT NULL,
    UserID INT NOT NULL,
    CreateTime DATETIME NOT NULL
);
