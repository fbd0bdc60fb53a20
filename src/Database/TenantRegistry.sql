-- The tenant registry (database WELRITIX): one row per tenant, naming its own POS database.

CREATE TABLE dbo.Tenants (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY,
    TenantCode nvarchar(50) NULL,
    CompanyName nvarchar(100) NULL,
    ConnectionString nvarchar(500) NULL,
    Branchcode nvarchar(10) NULL,
    Status int NULL,
    CreateDate datetime2 NULL,
    UpdateDate datetime2 NULL
);
GO

CREATE TABLE dbo.TenantUser (
    Id int IDENTITY(1,1) NOT NULL PRIMARY KEY
);
GO
