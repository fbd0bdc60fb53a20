/*
 * Exposes a SQL Server database to Entity Framework Core as one context class, with one typed set
 * for each mapped entity type. A context built from injected options first calls
 * SQLDirector.BackupDB and then uses the connection in those options. A context built without
 * options falls back to the connection string in OnConfiguring. When EF Core first needs the
 * model, OnModelCreating hands each entity type to a Configure method: most are defined in other
 * parts of this partial class, three are on a SalesMappings object, and OnModelCreatingPartial
 * runs last. Instances share no state beyond the options they were given.
 */
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    /// <summary>
    /// EF Core's design-time tooling and hand-written `new` calls use this constructor. With no
    /// options passed, the connection comes entirely from OnConfiguring below.
    /// The parameterless constructor makes no backup attempt; only the options constructor does.
    /// </summary>
    public MayneposJcContext()
    {
    }

    /// <summary>
    /// This is the constructor dependency injection uses. The options it carries are applied first,
    /// and OnConfiguring still runs afterwards, but keeps the connection they carry.
    /// Every context built through this constructor first attempts a backup of "MayneposJc"; since
    /// a context is typically created per request, that call runs on each construction, not once
    /// per process.
    /// </summary>
    public MayneposJcContext(DbContextOptions<MayneposJcContext> options)
        : base(options)
    {
        // The database name is a fixed literal rather than one read from the options, so the call
        // names "MayneposJc" even when the injected connection points at another database. Any
        // exception from the call is caught and discarded here, so the constructor still returns a
        // usable context whatever the call does.
        try
        {
            // The second argument is passed as null. The call happens after base(options) has
            // stored the options and before the new instance reaches whoever asked for it, so it
            // comes before any query on this context.
            SQLDirector.BackupDB("MayneposJc", null);
        }
        catch { }
    }

    /// <summary>
    /// Each property is a virtual DbSet, which lets test doubles or proxies override it. EF Core
    /// discovers entity types from these properties, so a type listed here becomes part of the
    /// model even if OnModelCreating gives it no Configure call.
    /// </summary>
    public virtual DbSet<Alertdoc> Alertdocs { get; set; }

    public virtual DbSet<Allsale> Allsales { get; set; }

    public virtual DbSet<Allsalestender> Allsalestenders { get; set; }

    /// <summary>
    /// Allsalestender1 is its own entity type, distinct from Allsalestender. It has its own set,
    /// Allsalestenders1, and its own Configure call, and nothing in this file links the two sets.
    /// </summary>
    public virtual DbSet<Allsalestender1> Allsalestenders1 { get; set; }

    public virtual DbSet<Allstock> Allstocks { get; set; }

    public virtual DbSet<Batchexpiry> Batchexpiries { get; set; }

    public virtual DbSet<Branchinfo> Branchinfos { get; set; }

    /// <summary>
    /// This set and the two after it, like VwStocks at the end of the list, have no Configure call
    /// in OnModelCreating. Their table names, keys and columns therefore follow EF Core conventions
    /// unless an OnModelCreatingPartial implementation configures them. If convention finds no key
    /// for such a type and it is not marked keyless, building the model throws.
    /// </summary>
    public virtual DbSet<Button> Buttons { get; set; }

    public virtual DbSet<Buttoncommand> Buttoncommands { get; set; }

    public virtual DbSet<Buttonsize> Buttonsizes { get; set; }

    public virtual DbSet<Company> Companies { get; set; }

    public virtual DbSet<Condiment> Condiments { get; set; }

    public virtual DbSet<Country> Countries { get; set; }

    public virtual DbSet<Creditnote> Creditnotes { get; set; }

    public virtual DbSet<Creditnotealloc> Creditnoteallocs { get; set; }

    public virtual DbSet<Creditnoteline> Creditnotelines { get; set; }

    public virtual DbSet<Customer> Customers { get; set; }

    public virtual DbSet<Customeraccount> Customeraccounts { get; set; }

    public virtual DbSet<Customeraccountlayaway> Customeraccountlayaways { get; set; }

    public virtual DbSet<Customeraccountpayment> Customeraccountpayments { get; set; }

    public virtual DbSet<Customeraccountrev> Customeraccountrevs { get; set; }

    public virtual DbSet<Customerdeposit> Customerdeposits { get; set; }

    public virtual DbSet<Customerloyalty> Customerloyalties { get; set; }

    public virtual DbSet<Customerloyplan> Customerloyplans { get; set; }

    public virtual DbSet<Customerudf> Customerudfs { get; set; }

    public virtual DbSet<Deliveryhdr> Deliveryhdrs { get; set; }

    public virtual DbSet<Deliveryitem> Deliveryitems { get; set; }

    public virtual DbSet<Department> Departments { get; set; }

    public virtual DbSet<Drycleancollection> Drycleancollections { get; set; }

    public virtual DbSet<Etludfmap> Etludfmaps { get; set; }

    public virtual DbSet<Layaway> Layaways { get; set; }

    public virtual DbSet<Loyaltybeneficiary> Loyaltybeneficiaries { get; set; }

    public virtual DbSet<Loyaltycard> Loyaltycards { get; set; }

    public virtual DbSet<Loyaltymember> Loyaltymembers { get; set; }

    public virtual DbSet<Loyaltyredeemtran> Loyaltyredeemtrans { get; set; }

    public virtual DbSet<Loyaltyreferrer> Loyaltyreferrers { get; set; }

    public virtual DbSet<Loyaltytran> Loyaltytrans { get; set; }

    public virtual DbSet<Loybeneficiaryredeem> Loybeneficiaryredeems { get; set; }

    public virtual DbSet<Loymemberbeneficiary> Loymemberbeneficiaries { get; set; }

    public virtual DbSet<Noteshistory> Noteshistories { get; set; }

    public virtual DbSet<Operator> Operators { get; set; }

    public virtual DbSet<Operatorpermission> Operatorpermissions { get; set; }

    public virtual DbSet<Paymentbutton> Paymentbuttons { get; set; }

    public virtual DbSet<Permissiontype> Permissiontypes { get; set; }

    public virtual DbSet<Poheader> Poheaders { get; set; }

    public virtual DbSet<Polineitem> Polineitems { get; set; }

    public virtual DbSet<Porecheader> Porecheaders { get; set; }

    public virtual DbSet<Poreclineitem> Poreclineitems { get; set; }

    public virtual DbSet<Prodgroup> Prodgroups { get; set; }

    public virtual DbSet<Promotion> Promotions { get; set; }

    public virtual DbSet<Promotionproduct> Promotionproducts { get; set; }

    public virtual DbSet<Receiptheadertrailer> Receiptheadertrailers { get; set; }

    public virtual DbSet<Region> Regions { get; set; }

    public virtual DbSet<Salcurrency> Salcurrencies { get; set; }

    public virtual DbSet<Sale> Sales { get; set; }

    public virtual DbSet<Saleserial> Saleserials { get; set; }

    public virtual DbSet<Salesheader> Salesheaders { get; set; }

    public virtual DbSet<Salesorder> Salesorders { get; set; }

    public virtual DbSet<Salesorderline> Salesorderlines { get; set; }

    /// <summary>
    /// This set and the next two are configured by methods on a SalesMappings instance rather than
    /// by this class's own Configure methods, so changes to their mapping belong there.
    /// </summary>
    public virtual DbSet<Salesorderpayment> Salesorderpayments { get; set; }

    public virtual DbSet<Salesprompt> Salesprompts { get; set; }

    public virtual DbSet<Salespromptinfo> Salespromptinfos { get; set; }

    public virtual DbSet<Salestender> Salestenders { get; set; }

    public virtual DbSet<Salesudf> Salesudfs { get; set; }

    public virtual DbSet<SchemaInfo> SchemaInfos { get; set; }

    public virtual DbSet<ScopeConfig> ScopeConfigs { get; set; }

    public virtual DbSet<ScopeInfo> ScopeInfos { get; set; }

    public virtual DbSet<ScreenTitle> ScreenTitles { get; set; }

    public virtual DbSet<Stock> Stocks { get; set; }

    public virtual DbSet<Stockadjust> Stockadjusts { get; set; }

    public virtual DbSet<StockadjustItem> StockadjustItems { get; set; }

    public virtual DbSet<Stockissue> Stockissues { get; set; }

    public virtual DbSet<Stocklocation> Stocklocations { get; set; }

    public virtual DbSet<Stocklocationmaster> Stocklocationmasters { get; set; }

    public virtual DbSet<Stocknewcode> Stocknewcodes { get; set; }

    public virtual DbSet<Stockplubase> Stockplubases { get; set; }

    public virtual DbSet<Stockserial> Stockserials { get; set; }

    public virtual DbSet<Stocksupplier> Stocksuppliers { get; set; }

    public virtual DbSet<Stocktakedet> Stocktakedets { get; set; }

    public virtual DbSet<Stocktakehdr> Stocktakehdrs { get; set; }

    public virtual DbSet<Stocktransaction> Stocktransactions { get; set; }

    public virtual DbSet<Stocktransactionaudit> Stocktransactionaudits { get; set; }

    public virtual DbSet<Stocktransactiondel> Stocktransactiondels { get; set; }

    public virtual DbSet<Stocktransheader> Stocktransheaders { get; set; }

    public virtual DbSet<Stocktransheaderdel> Stocktransheaderdels { get; set; }

    public virtual DbSet<Stockudf> Stockudfs { get; set; }

    public virtual DbSet<Stockvariableweight> Stockvariableweights { get; set; }

    public virtual DbSet<Supplier> Suppliers { get; set; }

    public virtual DbSet<Supplierudf> Supplierudfs { get; set; }

    public virtual DbSet<Template> Templates { get; set; }

    public virtual DbSet<Terminal> Terminals { get; set; }

    public virtual DbSet<Transacttype> Transacttypes { get; set; }

    public virtual DbSet<TsDataImport> TsDataImports { get; set; }

    public virtual DbSet<TsEodcurrency> TsEodcurrencies { get; set; }

    public virtual DbSet<TsEodlog> TsEodlogs { get; set; }

    public virtual DbSet<TsEodlogReconcile> TsEodlogReconciles { get; set; }

    /// <summary>
    /// TsUdf01 through TsUdf10 are ten separate entity types, each with its own set and its own
    /// Configure call in OnModelCreating. Adding another one keeps the pattern only if it gets both
    /// a set here and an Entity call there.
    /// </summary>
    public virtual DbSet<TsUdf01> TsUdf01s { get; set; }

    public virtual DbSet<TsUdf02> TsUdf02s { get; set; }

    public virtual DbSet<TsUdf03> TsUdf03s { get; set; }

    public virtual DbSet<TsUdf04> TsUdf04s { get; set; }

    public virtual DbSet<TsUdf05> TsUdf05s { get; set; }

    public virtual DbSet<TsUdf06> TsUdf06s { get; set; }

    public virtual DbSet<TsUdf07> TsUdf07s { get; set; }

    public virtual DbSet<TsUdf08> TsUdf08s { get; set; }

    public virtual DbSet<TsUdf09> TsUdf09s { get; set; }

    public virtual DbSet<TsUdf10> TsUdf10s { get; set; }

    public virtual DbSet<Tseodhistory> Tseodhistories { get; set; }

    public virtual DbSet<Tslookuptype> Tslookuptypes { get; set; }

    public virtual DbSet<Tslookupvalue> Tslookupvalues { get; set; }

    public virtual DbSet<Tsparameter> Tsparameters { get; set; }

    public virtual DbSet<Tsparametergroup> Tsparametergroups { get; set; }

    public virtual DbSet<Tsparametergroupitem> Tsparametergroupitems { get; set; }

    public virtual DbSet<Tsplustore> Tsplustores { get; set; }

    public virtual DbSet<Tsschedule> Tsschedules { get; set; }

    public virtual DbSet<Tsscheduletable> Tsscheduletables { get; set; }

    public virtual DbSet<Tssysmodel> Tssysmodels { get; set; }

    public virtual DbSet<Tsudfprop> Tsudfprops { get; set; }

    public virtual DbSet<TzCespermission> TzCespermissions { get; set; }

    public virtual DbSet<TzCesuser> TzCesusers { get; set; }

    public virtual DbSet<TzCesuserGroup> TzCesuserGroups { get; set; }

    public virtual DbSet<TzCesuserGroupPermission> TzCesuserGroupPermissions { get; set; }

    public virtual DbSet<TzCesuserGroupPerson> TzCesuserGroupPeople { get; set; }

    public virtual DbSet<VSale> VSales { get; set; }

    public virtual DbSet<VSalestender> VSalestenders { get; set; }

    public virtual DbSet<Vatcode> Vatcodes { get; set; }

    public virtual DbSet<Vcmsattendance> Vcmsattendances { get; set; }

    public virtual DbSet<Vcmsnextofkin> Vcmsnextofkins { get; set; }

    public virtual DbSet<Vcmspayment> Vcmspayments { get; set; }

    public virtual DbSet<Vcmspersonaldetail> Vcmspersonaldetails { get; set; }

    public virtual DbSet<VwButton27> VwButton27s { get; set; }

    /// <summary>
    /// VwStocks is the last set. Unlike VwButton27s, it is never passed to a Configure method, so
    /// its mapping rests on conventions plus whatever OnModelCreatingPartial adds.
    /// </summary>
    public virtual DbSet<VwStock> VwStocks { get; set; }

    /// <summary>
    /// This runs on every context instance, including ones built from injected options, but it
    /// applies this fallback connection only when the options carry none, so the connection the
    /// program registers is kept. Trusted_Connection makes SQL Server authenticate as the Windows
    /// identity the process runs under, so that account needs rights on the database.
    /// TrustServerCertificate makes the client accept the server's certificate without validating
    /// its chain.
    /// </summary>
    protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
    {
        // IsConfigured becomes true once a provider has been chosen, which injected options
        // normally do. This branch therefore runs only for the parameterless constructor or for
        // options built without a provider. For example, a context from new MayneposJcContext()
        // arrives here unconfigured and gets the SQL Server connection below, while a context
        // resolved from dependency injection with its own connection string skips it.
        if (!optionsBuilder.IsConfigured)
        {
            // The connection string is a literal, so pointing the parameterless path at another
            // server or database means editing it here. The database named in it is not the name
            // the options constructor passes to BackupDB.
            optionsBuilder.UseSqlServer("Server=pos-db.example;Database=MAYNEPOS_JC;Trusted_Connection=True;TrustServerCertificate=True");
        }
    }

    /// <summary>
    /// Builds the model from the pieces of this partial class: each entity is configured by its
    /// own method in the file that maps it.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // EF Core normally builds the model once per context type and caches it, so these calls
        // run when the first instance is used, not on every construction. Each Entity call passes
        // that type's builder to a Configure method, whose settings apply only to that type. Order
        // matters only when two calls configure the same thing, in which case the later call wins.
        modelBuilder.Entity<Alertdoc>(ConfigureAlertdoc);
        modelBuilder.Entity<Allsale>(ConfigureAllsale);
        modelBuilder.Entity<Allsalestender>(ConfigureAllsalestender);
        modelBuilder.Entity<Allsalestender1>(ConfigureAllsalestender1);
        modelBuilder.Entity<Allstock>(ConfigureAllstock);
        modelBuilder.Entity<Batchexpiry>(ConfigureBatchexpiry);
        modelBuilder.Entity<Branchinfo>(ConfigureBranchinfo);
        modelBuilder.Entity<Company>(ConfigureCompany);
        modelBuilder.Entity<Condiment>(ConfigureCondiment);
        modelBuilder.Entity<Country>(ConfigureCountry);
        modelBuilder.Entity<Creditnote>(ConfigureCreditnote);
        modelBuilder.Entity<Creditnotealloc>(ConfigureCreditnotealloc);
        modelBuilder.Entity<Creditnoteline>(ConfigureCreditnoteline);
        modelBuilder.Entity<Customer>(ConfigureCustomer);
        modelBuilder.Entity<Customeraccount>(ConfigureCustomeraccount);
        modelBuilder.Entity<Customeraccountlayaway>(ConfigureCustomeraccountlayaway);
        modelBuilder.Entity<Customeraccountpayment>(ConfigureCustomeraccountpayment);
        modelBuilder.Entity<Customeraccountrev>(ConfigureCustomeraccountrev);
        modelBuilder.Entity<Customerdeposit>(ConfigureCustomerdeposit);
        modelBuilder.Entity<Customerloyalty>(ConfigureCustomerloyalty);
        modelBuilder.Entity<Customerloyplan>(ConfigureCustomerloyplan);
        modelBuilder.Entity<Customerudf>(ConfigureCustomerudf);
        modelBuilder.Entity<Deliveryhdr>(ConfigureDeliveryhdr);
        modelBuilder.Entity<Deliveryitem>(ConfigureDeliveryitem);
        modelBuilder.Entity<Department>(ConfigureDepartment);
        modelBuilder.Entity<Drycleancollection>(ConfigureDrycleancollection);
        modelBuilder.Entity<Etludfmap>(ConfigureEtludfmap);
        modelBuilder.Entity<Layaway>(ConfigureLayaway);
        modelBuilder.Entity<Loyaltybeneficiary>(ConfigureLoyaltybeneficiary);
        modelBuilder.Entity<Loyaltycard>(ConfigureLoyaltycard);
        modelBuilder.Entity<Loyaltymember>(ConfigureLoyaltymember);
        modelBuilder.Entity<Loyaltyredeemtran>(ConfigureLoyaltyredeemtran);
        modelBuilder.Entity<Loyaltyreferrer>(ConfigureLoyaltyreferrer);
        modelBuilder.Entity<Loyaltytran>(ConfigureLoyaltytran);
        modelBuilder.Entity<Loybeneficiaryredeem>(ConfigureLoybeneficiaryredeem);
        modelBuilder.Entity<Loymemberbeneficiary>(ConfigureLoymemberbeneficiary);
        modelBuilder.Entity<Noteshistory>(ConfigureNoteshistory);
        modelBuilder.Entity<Operator>(ConfigureOperator);
        modelBuilder.Entity<Operatorpermission>(ConfigureOperatorpermission);
        modelBuilder.Entity<Paymentbutton>(ConfigurePaymentbutton);
        modelBuilder.Entity<Permissiontype>(ConfigurePermissiontype);
        modelBuilder.Entity<Poheader>(ConfigurePoheader);
        modelBuilder.Entity<Polineitem>(ConfigurePolineitem);
        modelBuilder.Entity<Porecheader>(ConfigurePorecheader);
        modelBuilder.Entity<Poreclineitem>(ConfigurePoreclineitem);
        modelBuilder.Entity<Prodgroup>(ConfigureProdgroup);
        modelBuilder.Entity<Promotion>(ConfigurePromotion);
        modelBuilder.Entity<Promotionproduct>(ConfigurePromotionproduct);
        modelBuilder.Entity<Receiptheadertrailer>(ConfigureReceiptheadertrailer);
        modelBuilder.Entity<Region>(ConfigureRegion);
        modelBuilder.Entity<Salcurrency>(ConfigureSalcurrency);
        modelBuilder.Entity<Sale>(ConfigureSale);
        modelBuilder.Entity<Saleserial>(ConfigureSaleserial);
        modelBuilder.Entity<Salesheader>(ConfigureSalesheader);
        modelBuilder.Entity<Salesorder>(ConfigureSalesorder);
        modelBuilder.Entity<Salesorderline>(ConfigureSalesorderline);
        // The three calls below use methods of a separate SalesMappings object instead of methods
        // of this partial class. The object exists only for this model build, and the method
        // groups bind to it, so any state it holds lasts only for that build. Each method must
        // accept the EntityTypeBuilder of its matching entity type for these lines to compile.
        var salesMappings = new SalesMappings();
        modelBuilder.Entity<Salesorderpayment>(salesMappings.ConfigureSalesorderpayment);
        modelBuilder.Entity<Salesprompt>(salesMappings.ConfigureSalesprompt);
        modelBuilder.Entity<Salespromptinfo>(salesMappings.ConfigureSalespromptinfo);
        modelBuilder.Entity<Salestender>(ConfigureSalestender);
        modelBuilder.Entity<Salesudf>(ConfigureSalesudf);
        modelBuilder.Entity<SchemaInfo>(ConfigureSchemaInfo);
        modelBuilder.Entity<ScopeConfig>(ConfigureScopeConfig);
        modelBuilder.Entity<ScopeInfo>(ConfigureScopeInfo);
        modelBuilder.Entity<ScreenTitle>(ConfigureScreenTitle);
        modelBuilder.Entity<Stock>(ConfigureStock);
        modelBuilder.Entity<Stockadjust>(ConfigureStockadjust);
        modelBuilder.Entity<StockadjustItem>(ConfigureStockadjustItem);
        modelBuilder.Entity<Stockissue>(ConfigureStockissue);
        modelBuilder.Entity<Stocklocation>(ConfigureStocklocation);
        modelBuilder.Entity<Stocklocationmaster>(ConfigureStocklocationmaster);
        modelBuilder.Entity<Stocknewcode>(ConfigureStocknewcode);
        modelBuilder.Entity<Stockplubase>(ConfigureStockplubase);
        modelBuilder.Entity<Stockserial>(ConfigureStockserial);
        modelBuilder.Entity<Stocksupplier>(ConfigureStocksupplier);
        modelBuilder.Entity<Stocktakedet>(ConfigureStocktakedet);
        modelBuilder.Entity<Stocktakehdr>(ConfigureStocktakehdr);
        modelBuilder.Entity<Stocktransaction>(ConfigureStocktransaction);
        modelBuilder.Entity<Stocktransactionaudit>(ConfigureStocktransactionaudit);
        modelBuilder.Entity<Stocktransactiondel>(ConfigureStocktransactiondel);
        modelBuilder.Entity<Stocktransheader>(ConfigureStocktransheader);
        modelBuilder.Entity<Stocktransheaderdel>(ConfigureStocktransheaderdel);
        modelBuilder.Entity<Stockudf>(ConfigureStockudf);
        modelBuilder.Entity<Stockvariableweight>(ConfigureStockvariableweight);
        modelBuilder.Entity<Supplier>(ConfigureSupplier);
        modelBuilder.Entity<Supplierudf>(ConfigureSupplierudf);
        modelBuilder.Entity<Template>(ConfigureTemplate);
        modelBuilder.Entity<Terminal>(ConfigureTerminal);
        modelBuilder.Entity<Transacttype>(ConfigureTransacttype);
        modelBuilder.Entity<TsDataImport>(ConfigureTsDataImport);
        modelBuilder.Entity<TsEodcurrency>(ConfigureTsEodcurrency);
        modelBuilder.Entity<TsEodlog>(ConfigureTsEodlog);
        modelBuilder.Entity<TsEodlogReconcile>(ConfigureTsEodlogReconcile);
        modelBuilder.Entity<TsUdf01>(ConfigureTsUdf01);
        modelBuilder.Entity<TsUdf02>(ConfigureTsUdf02);
        modelBuilder.Entity<TsUdf03>(ConfigureTsUdf03);
        modelBuilder.Entity<TsUdf04>(ConfigureTsUdf04);
        modelBuilder.Entity<TsUdf05>(ConfigureTsUdf05);
        modelBuilder.Entity<TsUdf06>(ConfigureTsUdf06);
        modelBuilder.Entity<TsUdf07>(ConfigureTsUdf07);
        modelBuilder.Entity<TsUdf08>(ConfigureTsUdf08);
        modelBuilder.Entity<TsUdf09>(ConfigureTsUdf09);
        modelBuilder.Entity<TsUdf10>(ConfigureTsUdf10);
        modelBuilder.Entity<Tseodhistory>(ConfigureTseodhistory);
        modelBuilder.Entity<Tslookuptype>(ConfigureTslookuptype);
        modelBuilder.Entity<Tslookupvalue>(ConfigureTslookupvalue);
        modelBuilder.Entity<Tsparameter>(ConfigureTsparameter);
        modelBuilder.Entity<Tsparametergroup>(ConfigureTsparametergroup);
        modelBuilder.Entity<Tsparametergroupitem>(ConfigureTsparametergroupitem);
        modelBuilder.Entity<Tsplustore>(ConfigureTsplustore);
        modelBuilder.Entity<Tsschedule>(ConfigureTsschedule);
        modelBuilder.Entity<Tsscheduletable>(ConfigureTsscheduletable);
        modelBuilder.Entity<Tssysmodel>(ConfigureTssysmodel);
        modelBuilder.Entity<Tsudfprop>(ConfigureTsudfprop);
        modelBuilder.Entity<TzCespermission>(ConfigureTzCespermission);
        modelBuilder.Entity<TzCesuser>(ConfigureTzCesuser);
        modelBuilder.Entity<TzCesuserGroup>(ConfigureTzCesuserGroup);
        modelBuilder.Entity<TzCesuserGroupPermission>(ConfigureTzCesuserGroupPermission);
        modelBuilder.Entity<TzCesuserGroupPerson>(ConfigureTzCesuserGroupPerson);
        modelBuilder.Entity<VSale>(ConfigureVSale);
        modelBuilder.Entity<VSalestender>(ConfigureVSalestender);
        modelBuilder.Entity<Vatcode>(ConfigureVatcode);
        modelBuilder.Entity<Vcmsattendance>(ConfigureVcmsattendance);
        modelBuilder.Entity<Vcmsnextofkin>(ConfigureVcmsnextofkin);
        modelBuilder.Entity<Vcmspayment>(ConfigureVcmspayment);
        modelBuilder.Entity<Vcmspersonaldetail>(ConfigureVcmspersonaldetail);
        modelBuilder.Entity<VwButton27>(ConfigureVwButton27);

        // This runs after every Entity call above, so configuration in a partial implementation is
        // applied last. Where it touches the same property, key or table as a Configure method,
        // its setting replaces the earlier one.
        OnModelCreatingPartial(modelBuilder);
    }

    /// <summary>
    /// If no other part of this class implements this partial method, the compiler removes both the
    /// declaration and the call above, so the hook costs nothing until it is implemented. An
    /// implementation must keep this exact void signature with one ModelBuilder parameter.
    /// </summary>
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder);
}
