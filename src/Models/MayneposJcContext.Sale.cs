/*
 * Maps the Sale entity onto a SQL Server sales table for Entity Framework Core. It sets a
 * composite key, three named indexes, and for each column its name, store type, length and any
 * default. The one static method keeps no state and only configures the builder it is handed, so
 * nothing here touches the database until the model is built. Column names are set one by one, so
 * renaming a property needs no change to the table.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.Configuration;
using LanroNia.Models;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{

    private static void ConfigureSale(EntityTypeBuilder<Sale> entity)
    {
        // The key spans cuid, branch and terminal, so two rows may share a cuid as long as their
        // branch or terminal differs.
        entity.HasKey(e => new { e.Cuid, e.Branch, e.Terminal }).HasName("PK_sales");

        // Columns are ordered branch, terminal, ddate, transno, so a lookup can seek on branch
        // alone or on a leading run of these columns; it cannot seek on ddate without branch and
        // terminal.
        entity.HasIndex(e => new { e.Branch, e.Terminal, e.Ddate, e.Transno }, "IX_SalesLoyalty");

        entity.HasIndex(e => e.Ctransref, "IX_Sales_ctransref");

        // A query filtering only on ddate cannot seek IX_SalesLoyalty, because ddate is its third
        // column, so it gets its own index.
        entity.HasIndex(e => e.Ddate, "idx_ddate");

        // Treated as store-generated on insert: EF leaves an unset cuid out of the INSERT and
        // reads the database's value back after SaveChanges.
        entity.Property(e => e.Cuid)
            .ValueGeneratedOnAdd()
            .HasColumnName("cuid");
        // IsUnicode(false) makes this and the other string columns varchar rather than nvarchar on
        // SQL Server; EF itself does not check HasMaxLength when saving, so a longer value is
        // stopped, if at all, by the database.
        entity.Property(e => e.Branch)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("branch");
        entity.Property(e => e.Terminal)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("terminal");
        entity.Property(e => e.Acccode)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("acccode");
        entity.Property(e => e.Accref)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("accref");
        // decimal(9, 2) holds at most 9999999.99, with two places after the point.
        entity.Property(e => e.Cashback)
            .HasColumnType("decimal(9, 2)")
            .HasColumnName("cashback");
        entity.Property(e => e.Change)
            .HasColumnType("decimal(7, 2)")
            .HasColumnName("change");
        // decimal(2, 0) has no fractional digits and tops out at 99, so only whole numbers from
        // -99 to 99 fit.
        entity.Property(e => e.Charge)
            .HasColumnType("decimal(2, 0)")
            .HasColumnName("charge");
        entity.Property(e => e.Condiment1)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("condiment1");
        entity.Property(e => e.Condiment2)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("condiment2");
        entity.Property(e => e.Condiment3)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("condiment3");
        entity.Property(e => e.Condiment4)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("condiment4");
        entity.Property(e => e.Condiment5)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("condiment5");
        // Cost keeps three decimal places, one more than totalprice and unitprice, so it can hold
        // a finer value than the two-place price columns.
        entity.Property(e => e.Cost)
            .HasColumnType("decimal(18, 3)")
            .HasColumnName("cost");
        entity.Property(e => e.Ctaxcodes)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("ctaxcodes");
        // No store type is given, so the provider's default mapping for the property's CLR type
        // applies; this column is indexed as IX_Sales_ctransref.
        entity.Property(e => e.Ctransref).HasColumnName("ctransref");
        entity.Property(e => e.Custcode)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("custcode");
        entity.Property(e => e.Ddate)
            .HasColumnType("datetime")
            .HasColumnName("ddate");
        entity.Property(e => e.Discamount)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("discamount");
        entity.Property(e => e.Discreason)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("discreason");
        // Only eight characters are allowed for this time column, far fewer than the datetime
        // columns around it carry.
        entity.Property(e => e.Dtime)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("dtime");
        entity.Property(e => e.Exportdate)
            .HasColumnType("datetime")
            .HasColumnName("exportdate");
        entity.Property(e => e.Freetext1)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("freetext1");
        entity.Property(e => e.Freetext2)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("freetext2");
        entity.Property(e => e.Freetext3)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("freetext3");
        // numeric(10, 0) stores whole numbers of up to ten digits; SQL Server treats numeric and
        // decimal as the same type.
        entity.Property(e => e.Istatus)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("istatus");
        entity.Property(e => e.Itemdesc)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("itemdesc");
        entity.Property(e => e.Lastsynchdate)
            .HasColumnType("datetime")
            .HasColumnName("lastsynchdate");
        // getdate() fills the column only when the INSERT leaves it out; EF does that when the
        // property holds its CLR default, and otherwise sends the value it has.
        entity.Property(e => e.Lastupdated)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime")
            .HasColumnName("lastupdated");
        entity.Property(e => e.Lcompleted).HasColumnName("lcompleted");
        entity.Property(e => e.Lexport).HasColumnName("lexport");
        entity.Property(e => e.Loycode)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("loycode");
        entity.Property(e => e.Loypoints)
            .HasColumnType("decimal(10, 0)")
            .HasColumnName("loypoints");
        entity.Property(e => e.Lprinted).HasColumnName("lprinted");
        entity.Property(e => e.Lrecipe).HasColumnName("lrecipe");
        entity.Property(e => e.Mixamount)
            .HasColumnType("decimal(7, 2)")
            .HasColumnName("mixamount");
        entity.Property(e => e.Mixmatch)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("mixmatch");
        entity.Property(e => e.Ncourse).HasColumnName("ncourse");
        entity.Property(e => e.Ndeposit)
            .HasColumnType("decimal(7, 2)")
            .HasColumnName("ndeposit");
        entity.Property(e => e.Nlineno)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("nlineno");
        entity.Property(e => e.Nredmpts)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("nredmpts");
        entity.Property(e => e.Nseat).HasColumnName("nseat");
        entity.Property(e => e.Nstdprice)
            .HasColumnType("decimal(9, 2)")
            .HasColumnName("nstdprice");
        entity.Property(e => e.Nvoreason)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("nvoreason");
        entity.Property(e => e.Operatorid)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("operatorid");
        entity.Property(e => e.Plu)
            .HasMaxLength(35)
            .IsUnicode(false)
            .HasColumnName("plu");
        entity.Property(e => e.Pricechg)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("pricechg");
        entity.Property(e => e.Pricelvl)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("pricelvl");
        entity.Property(e => e.Printed).HasColumnName("printed");
        entity.Property(e => e.Q1).HasColumnName("q1");
        entity.Property(e => e.Q2).HasColumnName("q2");
        entity.Property(e => e.Q3).HasColumnName("q3");
        // decimal(7, 4) keeps four decimal places, leaving three digits before the point, so the
        // largest quantity is 999.9999 and a quantity of 1000 would overflow.
        entity.Property(e => e.Qty)
            .HasColumnType("decimal(7, 4)")
            .HasColumnName("qty");
        entity.Property(e => e.Qtydes)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("qtydes");
        entity.Property(e => e.Refdreason)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("refdreason");
        // EF leaves the column out of the INSERT when the property holds its CLR default, and the
        // database then supplies false.
        entity.Property(e => e.Rewardadded)
            .HasDefaultValue(false)
            .HasColumnName("rewardadded");
        entity.Property(e => e.Serialnum)
            .HasMaxLength(48)
            .IsUnicode(false)
            .HasColumnName("serialnum");
        entity.Property(e => e.Shiftdisc)
            .HasColumnType("decimal(7, 2)")
            .HasColumnName("shiftdisc");
        entity.Property(e => e.Shifttable)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("shifttable");
        entity.Property(e => e.Totalprice)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("totalprice");
        // Transno is whole-numbered with up to eight digits, so the largest value is 99999999; it
        // also forms the last column of IX_SalesLoyalty.
        entity.Property(e => e.Transno)
            .HasColumnType("decimal(8, 0)")
            .HasColumnName("transno");
        // Two characters at most, so any type code longer than that cannot be stored.
        entity.Property(e => e.Type)
            .HasMaxLength(2)
            .IsUnicode(false)
            .HasColumnName("type");
        entity.Property(e => e.Unitprice)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("unitprice");
        // Same store type as qty, so the same 999.9999 limit applies.
        entity.Property(e => e.Unitqty)
            .HasColumnType("decimal(7, 4)")
            .HasColumnName("unitqty");
        entity.Property(e => e.Vatamount)
            .HasColumnType("decimal(11, 2)")
            .HasColumnName("vatamount");
        entity.Property(e => e.Vatcode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("vatcode");
    }
}
