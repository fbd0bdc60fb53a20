/*
 * Configures the Entity Framework Core model for the point-of-sale, stock, loyalty, purchasing and
 * user-permission entities of this context, with one private static method per entity type. Each
 * method receives the EntityTypeBuilder for its entity and sets the primary key, which may be a
 * single property, a composite key or no key at all. Some methods also pin a table or view name, a
 * key constraint name, value generation or fixed-length columns. The methods share no state and
 * run in no set order, and they only take effect when the context's model building passes each one
 * its builder.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    /// <summary>
    /// ToTable pins the upper-case name ALERTDOC instead of leaving the table name to conventions
    /// or attributes on the entity class; the two sales tender entities below follow the same
    /// pattern.
    /// </summary>
    private static void ConfigureAlertdoc(EntityTypeBuilder<Alertdoc> entity)
    {
        entity.HasKey(e => e.Cuid);

        entity.ToTable("ALERTDOC");
    }

    private static void ConfigureAllsalestender(EntityTypeBuilder<Allsalestender> entity)
    {
        entity.HasKey(e => e.Cuid);

        entity.ToTable("ALLSALESTENDER");
    }

    /// <summary>
    /// Allsalestender1 maps to its own table, ALLSALESTENDER1, so it shares no rows with
    /// Allsalestender even though both are keyed on Cuid.
    /// </summary>
    private static void ConfigureAllsalestender1(EntityTypeBuilder<Allsalestender1> entity)
    {
        entity.HasKey(e => e.Cuid);

        entity.ToTable("ALLSALESTENDER1");
    }

    /// <summary>
    /// HasNoKey makes Batchexpiry keyless. It can be queried, but its instances are never tracked,
    /// so it cannot be added, updated or deleted through SaveChanges.
    /// </summary>
    private static void ConfigureBatchexpiry(EntityTypeBuilder<Batchexpiry> entity)
    {
        entity.HasNoKey();
    }

    /// <summary>
    /// No ValueGeneratedNever is set, so if BranchNumber is an integer or Guid, EF Core's
    /// conventions expect the database to generate it on insert; compare the stock transaction
    /// headers below.
    /// </summary>
    private static void ConfigureBranchinfo(EntityTypeBuilder<Branchinfo> entity)
    {
        entity.HasKey(e => e.BranchNumber);
    }

    private static void ConfigureCountry(EntityTypeBuilder<Country> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureCreditnote(EntityTypeBuilder<Creditnote> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureCreditnotealloc(EntityTypeBuilder<Creditnotealloc> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureCreditnoteline(EntityTypeBuilder<Creditnoteline> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureCustomer(EntityTypeBuilder<Customer> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigureCustomeraccount(EntityTypeBuilder<Customeraccount> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigureCustomeraccountlayaway(EntityTypeBuilder<Customeraccountlayaway> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureCustomeraccountpayment(EntityTypeBuilder<Customeraccountpayment> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureCustomeraccountrev(EntityTypeBuilder<Customeraccountrev> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigureCustomerdeposit(EntityTypeBuilder<Customerdeposit> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureLoyaltybeneficiary(EntityTypeBuilder<Loyaltybeneficiary> entity)
    {
        entity.HasKey(e => e.Loyaltybeneficiaryid);
    }

    private static void ConfigureLoyaltycard(EntityTypeBuilder<Loyaltycard> entity)
    {
        entity.HasKey(e => e.Loyaltycardid);
    }

    private static void ConfigureLoymemberbeneficiary(EntityTypeBuilder<Loymemberbeneficiary> entity)
    {
        entity.HasKey(e => e.Loymemberbeneficiaryid);
    }

    private static void ConfigureNoteshistory(EntityTypeBuilder<Noteshistory> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigureOperator(EntityTypeBuilder<Operator> entity)
    {
        entity.HasKey(e => e.Operatorid);
    }

    private static void ConfigureOperatorpermission(EntityTypeBuilder<Operatorpermission> entity)
    {
        entity.HasKey(e => e.Id);
    }

    /// <summary>
    /// Like the other explicit mappings, this fixes the table name to PAYMENTBUTTON whatever name
    /// the conventions would derive.
    /// </summary>
    private static void ConfigurePaymentbutton(EntityTypeBuilder<Paymentbutton> entity)
    {
        entity.HasKey(e => e.Cuid);

        entity.ToTable("PAYMENTBUTTON");
    }

    private static void ConfigurePermissiontype(EntityTypeBuilder<Permissiontype> entity)
    {
        entity.HasKey(e => e.Id);

        entity.ToTable("PERMISSIONTYPE");

        // The property is named Permissiontype1 only because it sits inside a class called
        // Permissiontype. The column it maps to is still PermissionType, and queries written
        // by hand must use that column name.
        entity.Property(e => e.Permissiontype1)
            .HasColumnName("PermissionType");
    }

    private static void ConfigurePoheader(EntityTypeBuilder<Poheader> entity)
    {
        entity.HasKey(e => e.Ponumber);
    }

    private static void ConfigurePolineitem(EntityTypeBuilder<Polineitem> entity)
    {
        entity.HasKey(e => e.Poitemid);
    }

    private static void ConfigurePorecheader(EntityTypeBuilder<Porecheader> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigurePoreclineitem(EntityTypeBuilder<Poreclineitem> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureProdgroup(EntityTypeBuilder<Prodgroup> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigurePromotion(EntityTypeBuilder<Promotion> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigurePromotionproduct(EntityTypeBuilder<Promotionproduct> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigureReceiptheadertrailer(EntityTypeBuilder<Receiptheadertrailer> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigureSaleserial(EntityTypeBuilder<Saleserial> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureSalesheader(EntityTypeBuilder<Salesheader> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigureSalesorder(EntityTypeBuilder<Salesorder> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureSalestender(EntityTypeBuilder<Salestender> entity)
    {
        entity.HasKey(e => e.Cuid);
    }

    private static void ConfigureSalesudf(EntityTypeBuilder<Salesudf> entity)
    {
        entity.HasKey(e => e.Id);
    }

    /// <summary>
    /// SchemaInfo and ScopeInfo are keyless and read-only through the context, while ScopeConfig
    /// between them is keyed on ConfigId and can be written.
    /// </summary>
    private static void ConfigureSchemaInfo(EntityTypeBuilder<SchemaInfo> entity)
    {
        entity.HasNoKey();
    }

    private static void ConfigureScopeConfig(EntityTypeBuilder<ScopeConfig> entity)
    {
        entity.HasKey(e => e.ConfigId);
    }

    private static void ConfigureScopeInfo(EntityTypeBuilder<ScopeInfo> entity)
    {
        entity.HasNoKey();
    }

    private static void ConfigureScreenTitle(EntityTypeBuilder<ScreenTitle> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigureStockadjust(EntityTypeBuilder<Stockadjust> entity)
    {
        entity.HasKey(e => e.AdjustId);
    }

    private static void ConfigureStockadjustItem(EntityTypeBuilder<StockadjustItem> entity)
    {
        entity.HasKey(e => e.Id);
    }

    private static void ConfigureStockissue(EntityTypeBuilder<Stockissue> entity)
    {
        entity.HasKey(e => e.Id);
    }

    /// <summary>
    /// Stocktransaction and Stocktransactionaudit are keyless, so their rows can be read here but
    /// not written through the change tracker.
    /// </summary>
    private static void ConfigureStocktransaction(EntityTypeBuilder<Stocktransaction> entity)
    {
        entity.HasNoKey();
    }

    private static void ConfigureStocktransactionaudit(EntityTypeBuilder<Stocktransactionaudit> entity)
    {
        entity.HasNoKey();
    }

    /// <summary>
    /// HasName sets the database name of the primary key constraint, which matters when migrations
    /// or scripts refer to the constraint by name. ValueGeneratedNever means the caller must set
    /// TranslineId before inserting. A row left at 0 is sent as 0, and a second unset row in the
    /// same context clashes on the key.
    /// </summary>
    private static void ConfigureStocktransactiondel(EntityTypeBuilder<Stocktransactiondel> entity)
    {
        entity.HasKey(e => e.TranslineId).HasName("PK__STOCKTRA__36AB57D52E807FB3");

        entity.Property(e => e.TranslineId).ValueGeneratedNever();
    }

    /// <summary>
    /// Tranno is supplied by the application, not generated, so the code that creates a header must
    /// assign the transaction number before SaveChanges.
    /// </summary>
    private static void ConfigureStocktransheader(EntityTypeBuilder<Stocktransheader> entity)
    {
        entity.HasKey(e => e.Tranno).HasName("PK__STOCKTRA__59F69ABB17E9C52B");

        entity.Property(e => e.Tranno).ValueGeneratedNever();
    }

    /// <summary>
    /// This deleted-header table has the same key shape as Stocktransheader but its own constraint
    /// name, so each table's primary key constraint is named separately.
    /// </summary>
    private static void ConfigureStocktransheaderdel(EntityTypeBuilder<Stocktransheaderdel> entity)
    {
        entity.HasKey(e => e.Tranno).HasName("PK__STOCKTRA__59F69ABB2C42F6D5");

        entity.Property(e => e.Tranno).ValueGeneratedNever();
    }

    /// <summary>
    /// Note1 and Note4 map to fixed-length columns, so values shorter than the column width may
    /// come back padded with trailing spaces.
    /// </summary>
    private static void ConfigureStockudf(EntityTypeBuilder<Stockudf> entity)
    {
        entity.HasKey(e => e.Idstockmain);

        entity.Property(e => e.Note1).IsFixedLength();
        entity.Property(e => e.Note4).IsFixedLength();
    }

    /// <summary>
    /// All ten properties form the key, so two rows that differ only in, say, MaxWeight are
    /// distinct entities. EF Core will not let a key property change on a tracked entity, so
    /// changing MinWeight means removing the row and adding a new one.
    /// </summary>
    private static void ConfigureStockvariableweight(EntityTypeBuilder<Stockvariableweight> entity)
    {
        entity.HasKey(e => new { e.Idstockmain, e.Variabletype, e.VariableId, e.DeptCode, e.SubDeptCode, e.TillRequest, e.WeightRequired, e.NumberOfPlus, e.MinWeight, e.MaxWeight });

        entity.Property(e => e.VariableId).IsFixedLength();
    }

    private static void ConfigureSupplier(EntityTypeBuilder<Supplier> entity)
    {
        // Keyed and named as in ApplicationDbContext: the master data repository writes
        // suppliers through this context, and cuid is filled by the database on insert.
        entity.HasKey(e => e.Cuid);

        // The table name is lower case, unlike the upper-case names above; on a case-sensitive
        // collation this spelling has to match the table exactly.
        entity.ToTable("supplier");
    }

    /// <summary>
    /// The key on TerminalDate and Terminalid allows one log row per terminal per date, and saving
    /// a second one for the same pair fails. ActDateTime is fixed-length, so its stored text may
    /// carry trailing padding.
    /// </summary>
    private static void ConfigureTsEodlog(EntityTypeBuilder<TsEodlog> entity)
    {
        entity.HasKey(e => new { e.TerminalDate, e.Terminalid });

        entity.Property(e => e.ActDateTime).IsFixedLength();
    }

    /// <summary>
    /// This has the same key and fixed-length column as TsEodlog but is a separate entity type, so
    /// the two are configured and stored independently.
    /// </summary>
    private static void ConfigureTsEodlogReconcile(EntityTypeBuilder<TsEodlogReconcile> entity)
    {
        entity.HasKey(e => new { e.TerminalDate, e.Terminalid });

        entity.Property(e => e.ActDateTime).IsFixedLength();
    }

    /// <summary>
    /// TsUdf01 to TsUdf09 repeat the same setup: keyless, so read-only through the context, with a
    /// fixed-length F001 column. Each has its own method, so changing one leaves the others as they
    /// are.
    /// </summary>
    private static void ConfigureTsUdf01(EntityTypeBuilder<TsUdf01> entity)
    {
        entity.HasNoKey();

        entity.Property(e => e.F001).IsFixedLength();
    }

    private static void ConfigureTsUdf02(EntityTypeBuilder<TsUdf02> entity)
    {
        entity.HasNoKey();

        entity.Property(e => e.F001).IsFixedLength();
    }

    private static void ConfigureTsUdf03(EntityTypeBuilder<TsUdf03> entity)
    {
        entity.HasNoKey();

        entity.Property(e => e.F001).IsFixedLength();
    }

    private static void ConfigureTsUdf04(EntityTypeBuilder<TsUdf04> entity)
    {
        entity.HasNoKey();

        entity.Property(e => e.F001).IsFixedLength();
    }

    private static void ConfigureTsUdf05(EntityTypeBuilder<TsUdf05> entity)
    {
        entity.HasNoKey();

        entity.Property(e => e.F001).IsFixedLength();
    }

    private static void ConfigureTsUdf06(EntityTypeBuilder<TsUdf06> entity)
    {
        entity.HasNoKey();

        entity.Property(e => e.F001).IsFixedLength();
    }

    private static void ConfigureTsUdf07(EntityTypeBuilder<TsUdf07> entity)
    {
        entity.HasNoKey();

        entity.Property(e => e.F001).IsFixedLength();
    }

    private static void ConfigureTsUdf08(EntityTypeBuilder<TsUdf08> entity)
    {
        entity.HasNoKey();

        entity.Property(e => e.F001).IsFixedLength();
    }

    private static void ConfigureTsUdf09(EntityTypeBuilder<TsUdf09> entity)
    {
        entity.HasNoKey();

        entity.Property(e => e.F001).IsFixedLength();
    }

    /// <summary>
    /// Because the key is the pair, the same TsudfName can appear once for each Tablename.
    /// </summary>
    private static void ConfigureTsudfprop(EntityTypeBuilder<Tsudfprop> entity)
    {
        entity.HasKey(e => new { e.Tablename, e.TsudfName });
    }

    /// <summary>
    /// A permission is keyed together with its scope, so the same Permissionid may recur under
    /// different Scopeid values.
    /// </summary>
    private static void ConfigureTzCespermission(EntityTypeBuilder<TzCespermission> entity)
    {
        entity.HasKey(e => new { e.Permissionid, e.Scopeid });
    }

    private static void ConfigureTzCesuser(EntityTypeBuilder<TzCesuser> entity)
    {
        entity.HasKey(e => e.Userid);
    }

    private static void ConfigureTzCesuserGroup(EntityTypeBuilder<TzCesuserGroup> entity)
    {
        entity.HasKey(e => e.Groupid);
    }

    /// <summary>
    /// ToView maps the entity to the existing view V_SALESTENDER, which EF Core will not create in
    /// migrations. Being keyless, it is query-only.
    /// </summary>
    private static void ConfigureVSalestender(EntityTypeBuilder<VSalestender> entity)
    {
        entity
            .HasNoKey()
            .ToView("V_SALESTENDER");
    }

    private static void ConfigureVatcode(EntityTypeBuilder<Vatcode> entity)
    {
        // Keyed as in ApplicationDbContext: cuid is filled by the database on insert, and
        // Vatcode1 holds the code itself.
        entity.HasKey(e => e.Cuid);

        // ValueGeneratedNever makes EF send whatever Vatcode1 holds on insert and never expect the
        // database to produce it.
        entity.Property(e => e.Vatcode1).ValueGeneratedNever();
    }

    /// <summary>
    /// The four VCMS entities are read-only mappings onto existing views. Each view name is given
    /// exactly, with its mixed case.
    /// </summary>
    private static void ConfigureVcmsattendance(EntityTypeBuilder<Vcmsattendance> entity)
    {
        entity
            .HasNoKey()
            .ToView("VCMSAttendance");
    }

    private static void ConfigureVcmsnextofkin(EntityTypeBuilder<Vcmsnextofkin> entity)
    {
        entity
            .HasNoKey()
            .ToView("VCMSNextOfKin");
    }

    private static void ConfigureVcmspayment(EntityTypeBuilder<Vcmspayment> entity)
    {
        entity
            .HasNoKey()
            .ToView("VCMSPayment");
    }

    private static void ConfigureVcmspersonaldetail(EntityTypeBuilder<Vcmspersonaldetail> entity)
    {
        entity
            .HasNoKey()
            .ToView("VCMSPersonalDetails");
    }
}
