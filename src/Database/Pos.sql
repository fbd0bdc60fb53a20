-- A point-of-sale database: MAYNEPOS_JC, and each tenant's own database.

CREATE TABLE dbo.[stock] (
    [id] bigint IDENTITY(1,1) NOT NULL,
    [branchcode] varchar(10) NOT NULL,
    [plu] varchar(35) NOT NULL,
    [desc] varchar(30) NULL DEFAULT (''),
    [dept] varchar(10) NULL DEFAULT (''),
    [supp] varchar(10) NULL,
    [suppcode] varchar(20) NULL DEFAULT (''),
    [cost] decimal(11,3) NULL,
    [vatcode] varchar(10) NULL DEFAULT (''),
    [vatrate] decimal(4,2) NULL DEFAULT ((0)),
    [qty1] decimal(7,4) NULL DEFAULT ((1)),
    [price1] decimal(11,2) NULL DEFAULT ((0)),
    [qty2] decimal(7,4) NULL DEFAULT ((1)),
    [price2] decimal(11,2) NULL DEFAULT ((0)),
    [qty3] decimal(7,4) NULL DEFAULT ((1)),
    [price3] decimal(11,2) NULL DEFAULT ((0)),
    [stockQty] decimal(11,4) NULL DEFAULT ((0)),
    [caseqty] decimal(8,0) NULL DEFAULT ((1)),
    [min] decimal(8,0) NULL DEFAULT ((0)),
    [max] decimal(8,0) NULL DEFAULT ((0)),
    [mixmatch] decimal(4,0) NULL,
    [pshift1] decimal(4,0) NULL,
    [pshift2] decimal(4,0) NULL,
    [pshift3] decimal(4,0) NULL,
    [kitchen] decimal(4,0) NULL,
    [comment1] varchar(30) NULL,
    [comment2] varchar(30) NULL,
    [comment3] varchar(30) NULL,
    [location] varchar(30) NULL,
    [condiment1] decimal(4,0) NULL,
    [condiment2] decimal(4,0) NULL,
    [condiment3] decimal(4,0) NULL,
    [condiment4] decimal(4,0) NULL,
    [condiment5] decimal(4,0) NULL,
    [qtydes1] varchar(8) NULL DEFAULT ((1)),
    [qtydes2] varchar(8) NULL DEFAULT ((1)),
    [qtydes3] varchar(8) NULL DEFAULT ((1)),
    [qtydes4] varchar(8) NULL DEFAULT ((1)),
    [qtydes5] varchar(8) NULL DEFAULT ((1)),
    [serialtrack] bit NULL DEFAULT ((0)),
    [serialmin] decimal(2,0) NULL DEFAULT ((0)),
    [serialmax] decimal(2,0) NULL DEFAULT ((0)),
    [opcomment] varchar(max) NULL,
    [question1] decimal(4,0) NULL,
    [question2] decimal(4,0) NULL,
    [question3] decimal(4,0) NULL,
    [avgcost] decimal(9,3) NULL DEFAULT ((0)),
    [maxdisc] decimal(7,2) NULL DEFAULT ((0)),
    [loypoints] decimal(8,0) NULL,
    [custpts] decimal(3,0) NULL,
    [photo] varchar(64) NULL,
    [loyalty] bit NULL DEFAULT ((1)),
    [casecost] decimal(11,2) NULL,
    [saleslabel] varchar(56) NULL DEFAULT (''),
    [labelprn] varchar(56) NULL,
    [nweight] decimal(18,4) NULL DEFAULT ((0)),
    [lweighable] bit NULL DEFAULT ((0)),
    [groupid] varchar(10) NULL,
    [masterplu] varchar(35) NULL DEFAULT (''),
    [recipe] bit NULL DEFAULT ((0)),
    [nwsfcolour] decimal(8,0) NULL DEFAULT ((0)),
    [nwsbcolour] decimal(8,0) NULL DEFAULT ((0)),
    [nontaxable] bit NULL DEFAULT ((0)),
    [noreturn] bit NULL DEFAULT ((0)),
    [expiry] bit NULL DEFAULT ((0)),
    [importdate] datetime NULL,
    [varitem] bit NULL DEFAULT ((0)),
    CONSTRAINT [PK_Stock_1] PRIMARY KEY ([id])
);
GO

CREATE TABLE dbo.[department] (
    [id] varchar(10) NOT NULL,
    [deptname] varchar(50) NOT NULL,
    [lalo] varchar(50) NULL,
    [halo] varchar(50) NULL,
    [maxdisc] numeric(10,2) NULL,
    [productgroup] varchar(10) NULL,
    [expcode] varchar(15) NULL,
    [isagedept] numeric(10,2) NULL,
    [imainstay] numeric(10,0) NULL,
    [nwsfcolour] varchar(20) NULL,
    [nwsbcolour] varchar(20) NULL,
    [nsequence] numeric(18,0) NULL,
    [lwsconsol] bit NULL,
    CONSTRAINT [PK_department] PRIMARY KEY ([id])
);
GO

CREATE TABLE dbo.[Prodgroup] (
    [Id] int IDENTITY(1,1) NOT NULL,
    [Groupcode] nvarchar(max) NULL,
    [Groupdesc] nvarchar(max) NULL,
    CONSTRAINT [PK_Prodgroup] PRIMARY KEY ([Id])
);
GO

CREATE TABLE dbo.[supplier] (
    [Cuid] bigint IDENTITY(1,1) NOT NULL,
    [Suppcode] nvarchar(max) NULL,
    [Suppname] nvarchar(max) NULL,
    [Idsupplier] int NULL,
    CONSTRAINT [PK_supplier] PRIMARY KEY ([Cuid])
);
GO

CREATE TABLE dbo.[vatcodes] (
    [Cuid] bigint IDENTITY(1,1) NOT NULL,
    [Vatcode1] nvarchar(max) NULL,
    [Vatrate] decimal(18,2) NULL,
    CONSTRAINT [PK_vatcodes] PRIMARY KEY ([Cuid])
);
GO

CREATE TABLE dbo.[stocklocation] (
    [gincuid] bigint IDENTITY(1,1) NOT NULL,
    [plu] varchar(35) NOT NULL,
    [batchnumber] varchar(30) NOT NULL,
    [branchcode] varchar(10) NOT NULL,
    [loccode] varchar(10) NOT NULL,
    [bin] varchar(20) NOT NULL,
    [quantity] decimal(11,4) NOT NULL,
    [unitcost] decimal(18,2) NOT NULL,
    [defloc] bit NULL DEFAULT ((0)),
    CONSTRAINT [PK_stocklocation] PRIMARY KEY ([plu], [branchcode], [loccode])
);
GO

CREATE TABLE dbo.[stocklocationmaster] (
    [id] bigint IDENTITY(1,1) NOT NULL,
    [branch] varchar(10) NOT NULL,
    [loccode] varchar(10) NOT NULL,
    [location] varchar(30) NULL,
    CONSTRAINT [PK_stocklocationmaster] PRIMARY KEY ([id])
);
GO

CREATE TABLE dbo.[stockplubase] (
    [alternativeplu] varchar(30) NOT NULL,
    [masterplu] varchar(35) NOT NULL,
    [pricelevel] int NULL,
    CONSTRAINT [PK_stockplubase] PRIMARY KEY ([alternativeplu])
);
GO

CREATE TABLE dbo.[sales] (
    [cuid] bigint IDENTITY(1,1) NOT NULL,
    [branch] varchar(10) NOT NULL,
    [terminal] varchar(10) NOT NULL,
    [type] varchar(2) NOT NULL,
    [transno] decimal(8,0) NULL,
    [operatorid] varchar(20) NOT NULL,
    [ddate] datetime NULL,
    [dtime] varchar(8) NOT NULL,
    [plu] varchar(35) NOT NULL,
    [itemdesc] varchar(30) NOT NULL,
    [qty] decimal(7,4) NULL,
    [unitqty] decimal(7,4) NULL,
    [cost] decimal(18,3) NULL,
    [vatcode] varchar(10) NULL,
    [vatamount] decimal(11,2) NULL,
    [unitprice] decimal(18,2) NULL,
    [totalprice] decimal(18,2) NULL,
    [refdreason] varchar(10) NULL,
    [discamount] decimal(18,2) NULL,
    [discreason] varchar(10) NOT NULL,
    [mixamount] decimal(7,2) NULL,
    [mixmatch] decimal(4,0) NULL,
    [shiftdisc] decimal(7,2) NULL,
    [shifttable] decimal(4,0) NULL,
    [freetext1] varchar(30) NULL,
    [freetext2] varchar(30) NULL,
    [freetext3] varchar(30) NULL,
    [change] decimal(7,2) NULL,
    [acccode] varchar(20) NULL,
    [accref] varchar(20) NULL,
    [custcode] varchar(20) NULL,
    [loycode] varchar(20) NULL,
    [loypoints] decimal(10,0) NULL,
    [charge] decimal(2,0) NULL,
    [condiment1] varchar(20) NOT NULL,
    [condiment2] varchar(20) NOT NULL,
    [condiment3] varchar(20) NOT NULL,
    [condiment4] varchar(20) NOT NULL,
    [condiment5] varchar(20) NOT NULL,
    [printed] bit NULL,
    [serialnum] varchar(48) NULL,
    [q1] int NULL,
    [q2] int NULL,
    [q3] int NULL,
    [qtydes] varchar(8) NULL,
    [pricechg] varchar(10) NULL,
    [exportdate] datetime NULL,
    [lexport] bit NULL,
    [nstdprice] decimal(9,2) NULL,
    [istatus] numeric(10,0) NULL,
    [cashback] decimal(9,2) NULL,
    [nvoreason] varchar(10) NULL,
    [lprinted] bit NULL,
    [ctransref] uniqueidentifier NULL,
    [nlineno] numeric(10,0) NULL,
    [pricelvl] numeric(10,0) NULL,
    [lcompleted] bit NULL,
    [ndeposit] decimal(7,2) NULL,
    [lrecipe] bit NULL,
    [nseat] int NULL,
    [ncourse] int NULL,
    [ctaxcodes] varchar(10) NOT NULL,
    [nredmpts] numeric(10,0) NULL,
    [lastupdated] datetime NULL,
    [lastsynchdate] datetime NULL,
    [rewardadded] bit NULL DEFAULT ((0)),
    CONSTRAINT [PK_sales] PRIMARY KEY ([cuid], [branch], [terminal])
);
GO

CREATE TABLE dbo.[customer] (
    [Id] bigint IDENTITY(1,1) NOT NULL,
    [Custuniqueid] uniqueidentifier NOT NULL,
    [Custcode] nvarchar(max) NULL,
    [Custname] nvarchar(max) NULL,
    [Addr1] nvarchar(max) NULL,
    [Addr2] nvarchar(max) NULL,
    [Town] nvarchar(max) NULL,
    [County] nvarchar(max) NULL,
    [Postcode] nvarchar(max) NULL,
    [Tel] nvarchar(max) NULL,
    [Mobile] nvarchar(max) NULL,
    [Fax] nvarchar(max) NULL,
    [Email] nvarchar(max) NULL,
    [Firstdate] datetime2 NULL,
    [Comments] nvarchar(max) NULL,
    [Loypoints] decimal(18,2) NULL,
    [Pointstod] decimal(18,2) NULL,
    [Redeemtod] decimal(18,2) NULL,
    [Redeemval] decimal(18,2) NULL,
    [Photo] nvarchar(max) NULL,
    [Priceoffset] int NULL,
    [Customergrp] nvarchar(max) NULL,
    [CreditAllowed] bit NULL,
    [CreditLimit] decimal(18,2) NULL,
    [Lastupdated] datetime2 NULL,
    [Lastsynchdate] datetime2 NULL,
    [Branch] nvarchar(max) NULL,
    [Loyaltycardnum] nvarchar(max) NULL,
    CONSTRAINT [PK_customer] PRIMARY KEY ([Id])
);
GO

CREATE TABLE dbo.[terminal] (
    [terminalId] varchar(50) NOT NULL,
    [branch] varchar(10) NULL,
    [terminal] varchar(10) NULL,
    [terminalnumber] varchar(10) NULL,
    CONSTRAINT [PK_terminal] PRIMARY KEY ([terminalId])
);
GO

CREATE TABLE dbo.[tsEODCurrency] (
    [cuid] int IDENTITY(1,1) NOT NULL,
    [TenderCurrencyDesc] varchar(30) NULL,
    [TenderCurrencyVal] decimal(18,2) NOT NULL,
    CONSTRAINT [PK_tsEODCurrency] PRIMARY KEY ([cuid])
);
GO

-- Summary figures of a branch for a date range, then its products sold in the range, most sold
-- first.
CREATE PROCEDURE dbo.GetDashboardData
    @branchcode varchar(10),
    @startdate datetime,
    @enddate datetime
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        COALESCE((SELECT SUM(totalprice) FROM dbo.sales
            WHERE branch = @branchcode AND ddate >= @startdate AND ddate <= @enddate), 0) AS TotalSales,
        (SELECT COUNT(DISTINCT transno) FROM dbo.sales
            WHERE branch = @branchcode AND ddate >= @startdate AND ddate <= @enddate) AS TotalTransactions,
        (SELECT COUNT(*) FROM dbo.stock
            WHERE branchcode = @branchcode AND stockQty < [min]) AS ReorderItems,
        (SELECT COUNT(*) FROM dbo.customer
            WHERE firstdate >= @startdate AND firstdate <= @enddate) AS NewCustomers;

    SELECT COUNT(*) AS OrderCount, plu, itemdesc
    FROM dbo.sales
    WHERE branch = @branchcode AND ddate >= @startdate AND ddate <= @enddate
    GROUP BY plu, itemdesc
    ORDER BY COUNT(*) DESC;
END
GO

-- One stock item of a branch by its code, or with @usealtplu = 1 by an alternative code of
-- stockplubase; with @defloc = 1 its location is that of its default stock location row.
CREATE PROCEDURE dbo.usp_SelectStockItem
    @plu varchar(35),
    @branch varchar(10),
    @usealtplu bit,
    @defloc bit
AS
BEGIN
    SET NOCOUNT ON;

    SELECT
        s.[id],
        s.[branchcode],
        s.[plu],
        s.[desc],
        s.[dept],
        s.[supp],
        s.[suppcode],
        COALESCE(s.[cost], 0) AS [cost],
        s.[vatcode],
        COALESCE(s.[vatrate], 0) AS [vatrate],
        COALESCE(s.[qty1], 0) AS [qty1],
        COALESCE(s.[price1], 0) AS [price1],
        COALESCE(s.[qty2], 0) AS [qty2],
        COALESCE(s.[price2], 0) AS [price2],
        COALESCE(s.[qty3], 0) AS [qty3],
        COALESCE(s.[price3], 0) AS [price3],
        COALESCE(s.[stockQty], 0) AS [stockQty],
        COALESCE(s.[caseqty], 0) AS [caseqty],
        COALESCE(s.[min], 0) AS [min],
        COALESCE(s.[max], 0) AS [max],
        COALESCE(s.[mixmatch], 0) AS [mixmatch],
        COALESCE(s.[pshift1], 0) AS [pshift1],
        COALESCE(s.[pshift2], 0) AS [pshift2],
        COALESCE(s.[pshift3], 0) AS [pshift3],
        COALESCE(s.[kitchen], 0) AS [kitchen],
        s.[comment1],
        s.[comment2],
        s.[comment3],
        CASE WHEN @defloc = 1 THEN COALESCE((SELECT MAX(l.loccode) FROM dbo.stocklocation l
            WHERE l.branchcode = s.branchcode AND l.plu = COALESCE(NULLIF(s.masterplu, ''), s.plu) AND l.defloc = 1), s.location)
            ELSE s.location END AS location,
        COALESCE(s.[condiment1], 0) AS [condiment1],
        COALESCE(s.[condiment2], 0) AS [condiment2],
        COALESCE(s.[condiment3], 0) AS [condiment3],
        COALESCE(s.[condiment4], 0) AS [condiment4],
        COALESCE(s.[condiment5], 0) AS [condiment5],
        s.[qtydes1],
        s.[qtydes2],
        s.[qtydes3],
        s.[qtydes4],
        s.[qtydes5],
        COALESCE(s.[serialtrack], 0) AS [serialtrack],
        COALESCE(s.[serialmin], 0) AS [serialmin],
        COALESCE(s.[serialmax], 0) AS [serialmax],
        s.[opcomment],
        COALESCE(s.[question1], 0) AS [question1],
        COALESCE(s.[question2], 0) AS [question2],
        COALESCE(s.[question3], 0) AS [question3],
        COALESCE(s.[avgcost], 0) AS [avgcost],
        COALESCE(s.[maxdisc], 0) AS [maxdisc],
        COALESCE(s.[loypoints], 0) AS [loypoints],
        COALESCE(s.[custpts], 0) AS [custpts],
        s.[photo],
        COALESCE(s.[loyalty], 0) AS [loyalty],
        COALESCE(s.[casecost], 0) AS [casecost],
        s.[saleslabel],
        s.[labelprn],
        COALESCE(s.[nweight], 0) AS [nweight],
        COALESCE(s.[lweighable], 0) AS [lweighable],
        s.[groupid],
        s.[masterplu],
        COALESCE(s.[recipe], 0) AS [recipe],
        COALESCE(s.[nwsfcolour], 0) AS [nwsfcolour],
        COALESCE(s.[nwsbcolour], 0) AS [nwsbcolour],
        COALESCE(s.[nontaxable], 0) AS [nontaxable],
        COALESCE(s.[noreturn], 0) AS [noreturn],
        COALESCE(s.[expiry], 0) AS [expiry],
        s.[importdate],
        COALESCE(s.[varitem], 0) AS [varitem]
    FROM dbo.stock s
    WHERE s.branchcode = @branch
        AND s.plu = CASE WHEN @usealtplu = 1
            THEN (SELECT MAX(b.masterplu) FROM dbo.stockplubase b WHERE b.alternativeplu = @plu)
            ELSE @plu END;
END
GO
