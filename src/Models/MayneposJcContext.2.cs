using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    /// <summary>
    /// Each entity is configured only by the keys, table or view names and column facets given
    /// here; all other column mapping follows EF Core conventions and the entity classes
    /// themselves.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Alertdoc>(entity =>
        {
            // HasName fixes the primary-key constraint name so that migrations generated from this
            // model match the name already in the database. It does not change how queries are
            // built.
            entity.HasKey(e => e.Alertcode).HasName("PK__ALERTDOC__3350B15A974C4B4C");

            entity.ToTable("ALERTDOC");

            // ValueGeneratedNever means EF Core will not treat this key as database-generated. The
            // caller must set Alertcode before adding the row; a default of 0 is sent as-is and a
            // second such insert collides on the key.
            entity.Property(e => e.Alertcode).ValueGeneratedNever();
        });

        modelBuilder.Entity<Allsale>(entity =>
        {
            // The sales tables that start with "All" are keyed by store, workstation and sequence
            // number only, without Posdate. One sequence number per workstation is allowed across
            // all dates, unlike the Sale and Salesheader keys further down.
            entity.HasKey(e => new { e.Store, e.Workstation, e.Sequencenumber });

            entity.ToTable("ALLSALES");
        });

        modelBuilder.Entity<Allsalestender>(entity =>
        {
            entity.HasKey(e => new { e.Store, e.Workstation, e.Sequencenumber });

            entity.ToTable("ALLSALESTENDER");
        });

        modelBuilder.Entity<Allsalestender1>(entity =>
        {
            entity.HasKey(e => new { e.Store, e.Workstation, e.Sequencenumber });

            entity.ToTable("ALLSALESTENDER1");
        });

        modelBuilder.Entity<Allstock>(entity =>
        {
            entity.HasKey(e => e.Itemcode);
        });

        modelBuilder.Entity<Batchexpiry>(entity =>
        {
            entity.HasKey(e => new { e.Idstockmain, e.Batch, e.Idsupplier });

            // Batch is fixed-length and also part of the key. A tracked entity keyed with the
            // unpadded value and one read back with padding can compare unequal in memory while
            // matching the same row in SQL.
            entity.Property(e => e.Batch).IsFixedLength();
            // ExpiryDate is held as a fixed-length string here, so date order and comparison
            // follow the text format stored, not DateTime rules.
            entity.Property(e => e.ExpiryDate).IsFixedLength();
        });

        modelBuilder.Entity<Branchinfo>(entity =>
        {
            entity.HasKey(e => new { e.BranchCode, e.DatasetName });
        });

        modelBuilder.Entity<Button>(entity =>
        {
            entity.HasKey(e => new { e.Buttonlayoutid, e.Buttonid });
        });

        modelBuilder.Entity<Buttoncommand>(entity =>
        {
            entity.HasKey(e => new { e.Buttonlayoutid, e.Buttonid, e.ButtoncommandId });
        });

        modelBuilder.Entity<Buttonsize>(entity =>
        {
            entity.HasKey(e => e.Buttonlayoutid);
        });

        modelBuilder.Entity<Company>(entity =>
        {
            entity.HasKey(e => e.CompanyId);
        });

        modelBuilder.Entity<Condiment>(entity =>
        {
            entity.HasKey(e => new { e.Condimentid, e.Conddescid });
        });

        modelBuilder.Entity<Country>(entity =>
        {
            entity.HasKey(e => e.Countrycode).HasName("PK__COUNTRY__A6B2774C1B86B246");
        });

        modelBuilder.Entity<Creditnote>(entity =>
        {
            // Posdate leads every per-transaction key in this model. A given store, workstation
            // and sequence number can repeat on different dates, so lookups must always include
            // the date.
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber });
        });

        modelBuilder.Entity<Creditnotealloc>(entity =>
        {
            // Credit note allocations add PaymentId to the credit note key, allowing several
            // payments against one credit note.
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.PaymentId });
        });

        modelBuilder.Entity<Creditnoteline>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber });
        });

        modelBuilder.Entity<Customer>(entity =>
        {
            entity.HasKey(e => e.Customercode);
        });

        modelBuilder.Entity<Customeraccount>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber });
        });

        modelBuilder.Entity<Customeraccountlayaway>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber });
        });

        modelBuilder.Entity<Customeraccountpayment>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber });
        });

        modelBuilder.Entity<Customeraccountrev>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber });
        });

        modelBuilder.Entity<Customerdeposit>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber });
        });

        modelBuilder.Entity<Customerloyalty>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber });
        });

        modelBuilder.Entity<Customerloyplan>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber });
        });

        modelBuilder.Entity<Customerudf>(entity =>
        {
            entity.HasKey(e => e.Customercode);
        });

        modelBuilder.Entity<Deliveryhdr>(entity =>
        {
            entity.HasKey(e => new { e.Deliveryno, e.Deliverysuf });
        });

        modelBuilder.Entity<Deliveryitem>(entity =>
        {
            entity.HasKey(e => new { e.Deliveryno, e.Deliverysuf, e.Delitemno });
        });

        modelBuilder.Entity<Department>(entity =>
        {
            entity.HasKey(e => e.Depcode).HasName("PK__DEPARTME__8AB04B47BC170DD2");
        });

        modelBuilder.Entity<Drycleancollection>(entity =>
        {
            entity.HasKey(e => new { e.Pickticket, e.DryCleanType });

            // Pickticket is supplied by the caller, as with every key marked ValueGeneratedNever
            // in this method. Paired with DryCleanType, the same ticket may appear once for each
            // type.
            entity.Property(e => e.Pickticket).ValueGeneratedNever();
        });

        modelBuilder.Entity<Etludfmap>(entity =>
        {
            entity.HasKey(e => e.Field).HasName("PK_ETLU_DFMAP");

            entity.Property(e => e.Note1).IsFixedLength();
            entity.Property(e => e.Note2).IsFixedLength();
            entity.Property(e => e.Note3).IsFixedLength();
            entity.Property(e => e.ProcessName).IsFixedLength();
        });

        modelBuilder.Entity<Layaway>(entity =>
        {
            entity.HasKey(e => e.LayNumber).HasName("PK__LAYAWAY__D7D164D727402B4F");

            entity.ToTable("LAYAWAY");

            entity.Property(e => e.LayNumber).ValueGeneratedNever();
        });

        modelBuilder.Entity<Loyaltybeneficiary>(entity =>
        {
            entity.HasKey(e => new { e.LoyaltyCode, e.BenefitId, e.Priority });
        });

        modelBuilder.Entity<Loyaltycard>(entity =>
        {
            entity.HasKey(e => new { e.LoyaltyCode, e.CardSequenceNo });
        });

        modelBuilder.Entity<Loyaltymember>(entity =>
        {
            entity.HasKey(e => new { e.BatchNo, e.MembershipCode });
        });

        modelBuilder.Entity<Loyaltyredeemtran>(entity =>
        {
            // A redemption is unique only over all eight columns. The same sale can hold several
            // redemption rows that differ by tender, button, loyalty scheme or member.
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.TenderKey, e.ButtonId, e.LoyaltyCode, e.MembershipCode });
        });

        modelBuilder.Entity<Loyaltyreferrer>(entity =>
        {
            entity.HasKey(e => new { e.LoyaltyCode, e.BetcLinereferenceId });
        });

        modelBuilder.Entity<Loyaltytran>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.LoyaltyCode, e.MembershipCode });
        });

        modelBuilder.Entity<Loybeneficiaryredeem>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber });
        });

        modelBuilder.Entity<Loymemberbeneficiary>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.BenefitId, e.EarnedRewardId });
        });

        modelBuilder.Entity<Noteshistory>(entity =>
        {
            entity.HasKey(e => e.NoteId).HasName("PK__NOTESHIS__25948F42C56B2F8E");
        });

        modelBuilder.Entity<Operator>(entity =>
        {
            entity.HasKey(e => e.OperatorCode).HasName("PK__OPERATOR__2C35FD2079F8E195");
        });

        modelBuilder.Entity<Operatorpermission>(entity =>
        {
            entity.HasKey(e => new { e.OperatorCode, e.PermType });
        });

        modelBuilder.Entity<Paymentbutton>(entity =>
        {
            entity.HasKey(e => e.ButtonId).HasName("PK__PAYMENTB__5D9E06CD25057DF4");

            entity.ToTable("PAYMENTBUTTON");

            entity.Property(e => e.ButtonId).ValueGeneratedNever();
        });

        modelBuilder.Entity<Permissiontype>(entity =>
        {
            entity.HasKey(e => e.PermissionType1);

            entity.ToTable("PERMISSIONTYPE");

            // The property is named PermissionType1 only because it sits inside a class called
            // Permissiontype. The column it maps to is still PermissionType, and queries written
            // by hand must use that column name.
            entity.Property(e => e.PermissionType1)
                .ValueGeneratedNever()
                .HasColumnName("PermissionType");
        });

        modelBuilder.Entity<Poheader>(entity =>
        {
            entity.HasKey(e => new { e.Pono, e.Posuffix });
        });

        modelBuilder.Entity<Polineitem>(entity =>
        {
            entity.HasKey(e => new { e.Pono, e.Posuffix, e.Lineno });
        });

        modelBuilder.Entity<Porecheader>(entity =>
        {
            entity.HasKey(e => new { e.Recordid, e.Prsuffix });
        });

        modelBuilder.Entity<Poreclineitem>(entity =>
        {
            entity.HasKey(e => new { e.Recordid, e.Prsuffix, e.Lineno });
        });

        modelBuilder.Entity<Prodgroup>(entity =>
        {
            entity.HasKey(e => new { e.StockCode, e.GroupNumber });
        });

        modelBuilder.Entity<Promotion>(entity =>
        {
            // The key is the four promotion items together, so only one promotion can exist per
            // combination of those four values. Changing any of them means deleting and
            // re-inserting the row, not updating it.
            entity.HasKey(e => new { e.Promitem1, e.Promitem2, e.Promitem3, e.Promitem4 });

            entity.Property(e => e.ValidTo).IsFixedLength();
        });

        modelBuilder.Entity<Promotionproduct>(entity =>
        {
            entity.HasKey(e => new { e.Promotionid, e.Productid });

            entity.Property(e => e.EnquiryTypes).IsFixedLength();
        });

        modelBuilder.Entity<Receiptheadertrailer>(entity =>
        {
            // The key spans the date, the line code, both text lines and the logo. Editing the
            // receipt text therefore changes the row's identity and cannot be done as an in-place
            // update through EF Core.
            entity.HasKey(e => new { e.Posdate, e.Linecode, e.Line1, e.Line2, e.LogoId });
        });

        modelBuilder.Entity<Region>(entity =>
        {
            entity.HasKey(e => e.Regioncode).HasName("PK__REGION__2FB77E89979F5068");
        });

        modelBuilder.Entity<Salcurrency>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber });
        });

        modelBuilder.Entity<Sale>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber });
        });

        modelBuilder.Entity<Saleserial>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber });
        });

        modelBuilder.Entity<Salesheader>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber });
        });

        modelBuilder.Entity<Salesorder>(entity =>
        {
            entity.HasKey(e => new { e.Id, e.OrderSuffix });
        });

        modelBuilder.Entity<Salesorderline>(entity =>
        {
            entity.HasKey(e => new { e.Id, e.Suffix, e.Lineno });

            entity.Property(e => e.Batchno).IsFixedLength();
        });

        modelBuilder.Entity<Salesorderpayment>(entity =>
        {
            entity.HasKey(e => new { e.Id, e.OrderSuffix, e.SequenceNumber });
        });

        modelBuilder.Entity<Salesprompt>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber, e.PromptNo });

            entity.Property(e => e.Data).IsFixedLength();
            // DateAndTime is a fixed-length string too; sorting or filtering on it compares text,
            // so every row must use the same format for the results to be chronological.
            entity.Property(e => e.DateAndTime).IsFixedLength();
        });

        modelBuilder.Entity<Salespromptinfo>(entity =>
        {
            // UseDefaultPrompt is part of the key, so a prompt code and language pair can appear
            // once with each flag value. Toggling the flag on a tracked row is a key change.
            entity.HasKey(e => new { e.PromptCode, e.LanguageCode, e.UseDefaultPrompt });

            entity.Property(e => e.PromptCode).ValueGeneratedNever();
        });

        modelBuilder.Entity<Salestender>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.TenderId });

            entity.Property(e => e.ExportFlag).IsFixedLength();
        });

        modelBuilder.Entity<Salesudf>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Store, e.Workstation, e.Sequencenumber, e.Linenumber });
        });

        modelBuilder.Entity<SchemaInfo>(entity =>
        {
            entity.HasKey(e => e.Version).HasName("PK__SchemaIn__2A61619175A6A8BB");
        });

        modelBuilder.Entity<ScopeConfig>(entity =>
        {
            entity.HasKey(e => e.ScopeId).HasName("PK__ScopeCon__0D28C346D8EF87FC");

            entity.Property(e => e.ScopeId).ValueGeneratedNever();
        });

        modelBuilder.Entity<ScopeInfo>(entity =>
        {
        });

        modelBuilder.Entity<ScreenTitle>(entity =>
        {
            entity.HasKey(e => new { e.ScreenId, e.LanguageCode });

            entity.Property(e => e.ScreenId).ValueGeneratedNever();
        });

        modelBuilder.Entity<Stock>(entity =>
        {
            entity.HasKey(e => e.Idstockmain).HasName("PK__STOCK__1D72B8261F4FD60C");

            entity.ToTable("STOCK");
        });

        modelBuilder.Entity<Stockadjust>(entity =>
        {
            entity.HasKey(e => new { e.AdjustNo, e.AdjustSuf });
        });

        modelBuilder.Entity<StockadjustItem>(entity =>
        {
            entity.HasKey(e => new { e.AdjustNo, e.AdjustSuf, e.ItemLineNo });
        });

        modelBuilder.Entity<Stockissue>(entity =>
        {
            entity.HasKey(e => new { e.IssueNo, e.IssueSuf });
        });

        modelBuilder.Entity<Stocklocation>(entity =>
        {
            entity.HasKey(e => new { e.Idstockmain, e.Idstkloc, e.Idsupplier });
        });

        modelBuilder.Entity<Stocklocationmaster>(entity =>
        {
            entity.HasKey(e => e.LocationId);
        });

        modelBuilder.Entity<Stocknewcode>(entity =>
        {
            entity.HasKey(e => e.Stockcode).HasName("PK_NEW_STOCK_CODE");
        });

        modelBuilder.Entity<Stockplubase>(entity =>
        {
            // Unlike the generated names elsewhere, this constraint name is explicit and readable.
            // Migrations from this model must keep it as is.
            entity.HasKey(e => new { e.Plucode, e.Sellingstore }).HasName("PK_STOCKPLUBASE");

            // IsFixedLength maps the column as char/nchar rather than varchar. SQL Server pads
            // stored values with trailing spaces to the column width, so values read back can
            // carry padding. Callers matching on these values in memory should trim first, because
            // SQL comparisons ignore trailing spaces but C# string equality does not.
            entity.Property(e => e.Plucode).IsFixedLength();
            // Sellingstore is part of the key and is never generated, so each PLU can be stored
            // once per selling store, and the store value must be set before the insert.
            entity.Property(e => e.Sellingstore).ValueGeneratedNever();
        });

        modelBuilder.Entity<Stockserial>(entity =>
        {
            // The serial number alone is not unique; it is unique only together with the stock
            // item, location, supplier and batch.
            entity.HasKey(e => new { e.Idstockmain, e.Serialnumber, e.Idstkloc, e.Idsupplier, e.Batch });

            entity.Property(e => e.Batch).IsFixedLength();
        });

        modelBuilder.Entity<Stocksupplier>(entity =>
        {
            entity.HasKey(e => new { e.Idsupplier, e.Idstockmain });
        });

        modelBuilder.Entity<Stocktakedet>(entity =>
        {
            entity.HasKey(e => new { e.StocktakeNo, e.Suffix, e.Itemcode, e.Countlineno, e.Serialnumber });

            entity.Property(e => e.FkItemcode).IsFixedLength();
            // Itemcode is fixed-length and part of the key together with the count line and serial
            // number. FkItemcode is padded the same way, which keeps the two columns comparable in
            // joins.
            entity.Property(e => e.Itemcode).IsFixedLength();
        });

        modelBuilder.Entity<Stocktakehdr>(entity =>
        {
            entity.HasKey(e => new { e.Stkno, e.Stksuf });
        });

        modelBuilder.Entity<Stocktransaction>(entity =>
        {
        });

        modelBuilder.Entity<Stocktransactionaudit>(entity =>
        {
        });

        modelBuilder.Entity<Stocktransactiondel>(entity =>
        {
            entity.HasKey(e => e.TranslineId).HasName("PK__STOCKTRA__36AB57D52E807FB3");

            entity.Property(e => e.TranslineId).ValueGeneratedNever();
        });

        modelBuilder.Entity<Stocktransheader>(entity =>
        {
            entity.HasKey(e => e.Tranno).HasName("PK__STOCKTRA__59F69ABB17E9C52B");

            entity.Property(e => e.Tranno).ValueGeneratedNever();
        });

        modelBuilder.Entity<Stocktransheaderdel>(entity =>
        {
            entity.HasKey(e => e.Tranno).HasName("PK__STOCKTRA__59F69ABB2C42F6D5");

            entity.Property(e => e.Tranno).ValueGeneratedNever();
        });

        modelBuilder.Entity<Stockudf>(entity =>
        {
            entity.HasKey(e => e.Idstockmain);

            entity.Property(e => e.Note1).IsFixedLength();
            entity.Property(e => e.Note4).IsFixedLength();
        });

        modelBuilder.Entity<Stockvariableweight>(entity =>
        {
            // Every one of these ten columns is part of the key, so changing a weight limit,
            // department or PLU count on a tracked row is a key change. EF Core refuses to modify
            // key properties of a tracked entity, so such an edit has to be done as a delete plus
            // an insert.
            entity.HasKey(e => new { e.Idstockmain, e.Variabletype, e.VariableId, e.DeptCode, e.SubDeptCode, e.TillRequest, e.WeightRequired, e.NumberOfPlus, e.MinWeight, e.MaxWeight });

            entity.Property(e => e.VariableId).IsFixedLength();
        });

        modelBuilder.Entity<Supplier>(entity =>
        {
            entity.HasKey(e => e.Idsupplier);
        });

        modelBuilder.Entity<Supplierudf>(entity =>
        {
            entity.HasKey(e => e.Idsupplier);
        });

        modelBuilder.Entity<Template>(entity =>
        {
            entity.HasKey(e => new { e.Templatekey, e.Keypadpage });
        });

        modelBuilder.Entity<Terminal>(entity =>
        {
            entity.HasKey(e => new { e.Stores, e.Terminalid });
        });

        modelBuilder.Entity<Transacttype>(entity =>
        {
            // The stop date belongs to the key, so a transaction type can have several rows that
            // differ only in that date. Lookups by type alone may return more than one row.
            entity.HasKey(e => new { e.Transacttype1, e.Transtopdate });

            entity.Property(e => e.Transacttype1).ValueGeneratedNever();
        });

        modelBuilder.Entity<TsDataImport>(entity =>
        {
            entity.HasKey(e => e.RecordId).HasName("PK__TS_DATA___FBDF78E9EA37AEA4");
        });

        modelBuilder.Entity<TsEodcurrency>(entity =>
        {
            // End-of-day currency rows add the currency code to the terminal and date, giving one
            // total per currency per terminal close.
            entity.HasKey(e => new { e.TerminalDate, e.Terminalid, e.CurrencyCode });

            entity.Property(e => e.ActDateTime).IsFixedLength();
        });

        modelBuilder.Entity<TsEodlog>(entity =>
        {
            // One end-of-day log row per terminal per date. A second close for the same terminal
            // and date fails on the key instead of adding a new row.
            entity.HasKey(e => new { e.TerminalDate, e.Terminalid });

            entity.Property(e => e.ActDateTime).IsFixedLength();
        });

        modelBuilder.Entity<TsEodlogReconcile>(entity =>
        {
            entity.HasKey(e => new { e.TerminalDate, e.Terminalid });

            entity.Property(e => e.ActDateTime).IsFixedLength();
        });

        modelBuilder.Entity<TsUdf01>(entity =>
        {
            entity.Property(e => e.F001).IsFixedLength();
        });

        modelBuilder.Entity<TsUdf02>(entity =>
        {
            entity.Property(e => e.F001).IsFixedLength();
        });

        modelBuilder.Entity<TsUdf03>(entity =>
        {
            entity.Property(e => e.F001).IsFixedLength();
        });

        modelBuilder.Entity<TsUdf04>(entity =>
        {
            entity.Property(e => e.F001).IsFixedLength();
        });

        modelBuilder.Entity<TsUdf05>(entity =>
        {
            entity.Property(e => e.F001).IsFixedLength();
        });

        modelBuilder.Entity<TsUdf06>(entity =>
        {
            entity.Property(e => e.F001).IsFixedLength();
        });

        modelBuilder.Entity<TsUdf07>(entity =>
        {
            entity.Property(e => e.F001).IsFixedLength();
        });

        modelBuilder.Entity<TsUdf08>(entity =>
        {
            entity.Property(e => e.F001).IsFixedLength();
        });

        modelBuilder.Entity<TsUdf09>(entity =>
        {
            entity.Property(e => e.F001).IsFixedLength();
        });

        modelBuilder.Entity<TsUdf10>(entity =>
        {
            entity.Property(e => e.F001).IsFixedLength();
        });

        modelBuilder.Entity<Tseodhistory>(entity =>
        {
            // The key is the terminal date alone, so this history keeps one row per date across
            // all terminals.
            entity.HasKey(e => e.TerminalDate);

            entity.ToTable("TSEODHistory");

            entity.Property(e => e.ActDateTime).IsFixedLength();
        });

        modelBuilder.Entity<Tslookuptype>(entity =>
        {
            entity.HasKey(e => e.TypeId).HasName("PK__TSLOOKUP__2C0005985741BBD6");
        });

        modelBuilder.Entity<Tslookupvalue>(entity =>
        {
            entity.HasKey(e => e.RecordId).HasName("PK__TSLOOKUP__FBDF78E91238D118");
        });

        modelBuilder.Entity<Tsparameter>(entity =>
        {
            entity.HasKey(e => e.Item);
        });

        modelBuilder.Entity<Tsparametergroup>(entity =>
        {
            // Modelid is the whole key and is supplied by the caller. The same Modelid values
            // appear again, also caller-supplied, in the group items and system model tables.
            entity.HasKey(e => e.Modelid);

            entity.Property(e => e.Modelid).ValueGeneratedNever();
        });

        modelBuilder.Entity<Tsparametergroupitem>(entity =>
        {
            // The item name comes first in this composite key, so each item name can be used once
            // per model.
            entity.HasKey(e => new { e.Itemname, e.Modelid });

            entity.Property(e => e.Modelid).ValueGeneratedNever();
        });

        modelBuilder.Entity<Tsplustore>(entity =>
        {
            entity.HasKey(e => new { e.Pluno, e.Store });
        });

        modelBuilder.Entity<Tsschedule>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Scheduleid });
        });

        modelBuilder.Entity<Tsscheduletable>(entity =>
        {
            entity.HasKey(e => new { e.Posdate, e.Scheduleid, e.TableName });
        });

        modelBuilder.Entity<Tssysmodel>(entity =>
        {
            entity.HasKey(e => new { e.Modelid, e.Sysid });

            entity.Property(e => e.Modelid).ValueGeneratedNever();
        });

        modelBuilder.Entity<Tsudfprop>(entity =>
        {
            entity.HasKey(e => new { e.Tablename, e.TsudfName });
        });

        modelBuilder.Entity<TzCespermission>(entity =>
        {
            entity.HasKey(e => new { e.Permissionid, e.Scopeid });
        });

        modelBuilder.Entity<TzCesuser>(entity =>
        {
            entity.HasKey(e => e.Userid);
        });

        modelBuilder.Entity<TzCesuserGroup>(entity =>
        {
            entity.HasKey(e => e.Groupid);
        });

        modelBuilder.Entity<TzCesuserGroupPermission>(entity =>
        {
            entity.HasKey(e => new { e.Groupid, e.Permissionid, e.Scopeid });
        });

        modelBuilder.Entity<TzCesuserGroupPerson>(entity =>
        {
            entity.HasKey(e => new { e.Groupid, e.Userid });
        });

        modelBuilder.Entity<VSale>(entity =>
        {
            // HasNoKey makes this a read-only view entity. EF Core never tracks its rows and
            // cannot insert, update or delete through it; writes must go to the underlying tables.
            entity
                .HasNoKey()
                .ToView("V_SALES");
        });

        modelBuilder.Entity<VSalestender>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("V_SALESTENDER");
        });

        modelBuilder.Entity<Vatcode>(entity =>
        {
            entity.HasKey(e => e.Vatcode1).HasName("PK__VATCODE__FEA11B68A29CC826");

            entity.Property(e => e.Vatcode1).ValueGeneratedNever();
        });

        modelBuilder.Entity<Vcmsattendance>(entity =>
        {
            // These VCMS views are keyless and mapped by exact name. Renaming the view in the
            // database breaks the query at run time, not at build time.
            entity
                .HasNoKey()
                .ToView("VCMSAttendance");
        });

        modelBuilder.Entity<Vcmsnextofkin>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("VCMSNextOfKin");
        });

        modelBuilder.Entity<Vcmspayment>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("VCMSPayment");
        });

        modelBuilder.Entity<Vcmspersonaldetail>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("VCMSPersonalDetails");
        });

        modelBuilder.Entity<VwButton27>(entity =>
        {
            // This keyless view still sets a fixed-length facet on ButtonCommand, so values read
            // from it are padded just like the table columns above.
            entity
                .HasNoKey()
                .ToView("VW_Button_27");

            entity.Property(e => e.ButtonCommand).IsFixedLength();
        });

        modelBuilder.Entity<VwStock>(entity =>
        {
            entity
                .HasNoKey()
                .ToView("VW_STOCK");
        });
    }
}
