/*
 * Maps the Salesorderline entity onto the salesorderline table for Entity Framework Core, setting
 * its key, column names, SQL types, lengths and non-Unicode storage. The static helper only adds
 * configuration to the builder it is given, and EF Core applies those settings when it builds the
 * model. No rows are read or written here.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.Configuration;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    /// <summary>
    /// Every setting is declarative, so calling this twice with the same builder just reapplies the
    /// same values.
    /// </summary>
    private static void ConfigureSalesorderline(EntityTypeBuilder<Salesorderline> entity)
    {
        // Cuid is the only key, so EF Core tracks rows by it and cannot track two rows with the
        // same Cuid in one context.
        entity.HasKey(e => e.Cuid);

        // The table name is set explicitly, so renaming the class or its DbSet does not move the
        // mapping.
        entity.ToTable("salesorderline");

        // The columns are named in lowercase explicitly, so the property names can differ in case
        // from the table.
        entity.Property(e => e.Cuid).HasColumnName("cuid");
        // On SQL Server, HasMaxLength(10) with IsUnicode(false) gives varchar(10); the length is
        // enforced by the database column, not by this code.
        entity.Property(e => e.Branch)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("branch");
        // Cost keeps three decimal places, while the money columns below keep two, so their scales
        // differ.
        entity.Property(e => e.Cost)
            .HasColumnType("decimal(18, 3)")
            .HasColumnName("cost");
        // No column type is given here, so the provider's default for the property's CLR type is
        // used.
        entity.Property(e => e.Ctransref).HasColumnName("ctransref");
        entity.Property(e => e.Custcode)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("custcode");
        entity.Property(e => e.Discamount)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("discamount");
        entity.Property(e => e.Discreason)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("discreason");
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
        entity.Property(e => e.Istatus)
            .HasMaxLength(1)
            .IsUnicode(false)
            .HasColumnName("istatus");
        entity.Property(e => e.Itemdesc)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("itemdesc");
        // SQL Server datetime stores time to about 3.33 ms, so finer fractions are rounded on
        // save.
        entity.Property(e => e.Lastsynchdate)
            .HasColumnType("datetime")
            .HasColumnName("lastsynchdate");
        entity.Property(e => e.Lastupdated)
            .HasColumnType("datetime")
            .HasColumnName("lastupdated");
        entity.Property(e => e.Lcompleted).HasColumnName("lcompleted");
        entity.Property(e => e.Loycode)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("loycode");
        // A scale of 0 stores whole points only, so a fraction such as 12.5 cannot be kept as
        // entered.
        entity.Property(e => e.Loypoints)
            .HasColumnType("decimal(10, 0)")
            .HasColumnName("loypoints");
        // decimal(7, 2) holds at most 99999.99, a far smaller range than the decimal(18, 2) price
        // columns.
        entity.Property(e => e.Ndeposit)
            .HasColumnType("decimal(7, 2)")
            .HasColumnName("ndeposit");
        // numeric(10, 0) holds whole numbers of up to ten digits.
        entity.Property(e => e.Nlineno)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("nlineno");
        entity.Property(e => e.Nvoreason)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("nvoreason");
        entity.Property(e => e.Operatorid)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("operatorid");
        entity.Property(e => e.Orddate)
            .HasColumnType("datetime")
            .HasColumnName("orddate");
        // Order numbers can have up to 18 whole digits, with no fraction.
        entity.Property(e => e.Ordnum)
            .HasColumnType("numeric(18, 0)")
            .HasColumnName("ordnum");
        entity.Property(e => e.Plu)
            .HasMaxLength(35)
            .IsUnicode(false)
            .HasColumnName("plu");
        entity.Property(e => e.Pricelvl)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("pricelvl");
        entity.Property(e => e.Qty)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("qty");
        entity.Property(e => e.Qtydes)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("qtydes");
        entity.Property(e => e.Refdreason)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("refdreason");
        entity.Property(e => e.Serialnum)
            .HasMaxLength(48)
            .IsUnicode(false)
            .HasColumnName("serialnum");
        entity.Property(e => e.Sotype)
            .HasMaxLength(3)
            .IsUnicode(false)
            .HasColumnName("sotype");
        entity.Property(e => e.Totalprice)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("totalprice");
        entity.Property(e => e.Unitprice)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("unitprice");
        entity.Property(e => e.Unitqty)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("unitqty");
        // decimal(11, 2) caps VAT at 999999999.99, below the decimal(18, 2) total price range.
        entity.Property(e => e.Vatamount)
            .HasColumnType("decimal(11, 2)")
            .HasColumnName("vatamount");
        // Vatcode is varchar(10) on SQL Server, the same as the other ten-character code columns.
        entity.Property(e => e.Vatcode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("vatcode");
    }
}
