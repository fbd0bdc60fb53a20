/*
 * Configures how Entity Framework Core maps the Deliveryitem entity to the SQL Server table
 * "deliveryitem": the table name, lowercase column names, decimal precision and scale, varchar
 * lengths, and server-side defaults for the key, the import timestamp and the serial tracking
 * flag. A single private static method does all of this through the entity type builder it is
 * given. It only shapes model metadata and never reads or writes rows. The mapping must match the
 * real table schema, because a wrong type or length would surface as query or save errors rather
 * than as a schema change.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.Configuration;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    /// <summary>
    /// Static and stateless, so it relies only on the builder passed in, and its settings take
    /// effect only when it is invoked for the Deliveryitem entity while the model is being built.
    /// </summary>
    private static void ConfigureDeliveryitem(EntityTypeBuilder<Deliveryitem> entity)
    {
        // Rows are read from and written to the lowercase "deliveryitem" table instead of a name
        // inferred from the entity or a DbSet.
        entity.ToTable("deliveryitem");

        // newid() lets SQL Server generate the key on insert when the entity leaves Id at its CLR
        // default, so callers need not assign one.
        entity.Property(e => e.Id)
            .HasDefaultValueSql("(newid())")
            .HasColumnName("id");
        // decimal(9, 3) keeps three fractional digits, so the largest storable magnitude is
        // 999999.999, and a value such as 1.2345 is rounded to 1.235 by the column.
        entity.Property(e => e.Avgcost)
            .HasColumnType("decimal(9, 3)")
            .HasColumnName("avgcost");
        // Non-Unicode string columns like this map to varchar, so HasMaxLength(10) means a
        // 10-character column and longer values fail on save.
        entity.Property(e => e.Branchcode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("branchcode");
        entity.Property(e => e.Casecost)
            .HasColumnType("decimal(11, 2)")
            .HasColumnName("casecost");
        // Scale 0 makes this whole-number storage: decimal(8, 0) holds up to 99999999, and any
        // fractional part is dropped by the column.
        entity.Property(e => e.Caseqty)
            .HasColumnType("decimal(8, 0)")
            .HasColumnName("caseqty");
        entity.Property(e => e.Comment1)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("comment1");
        entity.Property(e => e.Comment2)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("comment2");
        entity.Property(e => e.Comment3)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("comment3");
        entity.Property(e => e.Condiment1)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("condiment1");
        entity.Property(e => e.Condiment2)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("condiment2");
        entity.Property(e => e.Condiment3)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("condiment3");
        entity.Property(e => e.Condiment4)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("condiment4");
        entity.Property(e => e.Condiment5)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("condiment5");
        entity.Property(e => e.Cost)
            .HasColumnType("decimal(11, 3)")
            .HasColumnName("cost");
        entity.Property(e => e.Custpts)
            .HasColumnType("decimal(3, 0)")
            .HasColumnName("custpts");
        entity.Property(e => e.Dept)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("dept");
        entity.Property(e => e.Desc)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("desc");
        // Without a column type, EF uses the default store type for the property's CLR type and
        // only renames the column.
        entity.Property(e => e.Despatchid).HasColumnName("despatchid");
        entity.Property(e => e.Expiry).HasColumnName("expiry");
        entity.Property(e => e.Groupid)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("groupid");
        // No HasColumnName is given, so this column keeps the property's own name, ImportDate,
        // unlike the lowercase columns around it. getdate() stamps server time on insert when the
        // value is left unset.
        entity.Property(e => e.ImportDate)
            .HasDefaultValueSql("(getdate())")
            .HasColumnType("datetime");
        entity.Property(e => e.Kitchen)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("kitchen");
        // The 56-character limit here and on Saleslabel is wider than the 30 used for descriptive
        // text fields.
        entity.Property(e => e.Labelprn)
            .HasMaxLength(56)
            .IsUnicode(false)
            .HasColumnName("labelprn");
        entity.Property(e => e.Location)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("location");
        entity.Property(e => e.Loyalty).HasColumnName("loyalty");
        entity.Property(e => e.Loypoints)
            .HasColumnType("decimal(8, 0)")
            .HasColumnName("loypoints");
        entity.Property(e => e.Lweighable).HasColumnName("lweighable");
        entity.Property(e => e.Masterplu)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("masterplu");
        entity.Property(e => e.Max)
            .HasColumnType("decimal(8, 0)")
            .HasColumnName("max");
        entity.Property(e => e.Maxdisc)
            .HasColumnType("decimal(7, 2)")
            .HasColumnName("maxdisc");
        entity.Property(e => e.Min)
            .HasColumnType("decimal(8, 0)")
            .HasColumnName("min");
        entity.Property(e => e.Mixmatch)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("mixmatch");
        entity.Property(e => e.Nontaxable).HasColumnName("nontaxable");
        entity.Property(e => e.Noreturn).HasColumnName("noreturn");
        // decimal(18, 4) allows four fractional digits, finer than the decimal(11, 3) used for
        // Cost.
        entity.Property(e => e.Nweight)
            .HasColumnType("decimal(18, 4)")
            .HasColumnName("nweight");
        entity.Property(e => e.Nwsbcolour)
            .HasColumnType("decimal(8, 0)")
            .HasColumnName("nwsbcolour");
        entity.Property(e => e.Nwsfcolour)
            .HasColumnType("decimal(8, 0)")
            .HasColumnName("nwsfcolour");
        // Stored in the legacy SQL Server text type with no length limit, so it cannot be compared
        // or sorted like a varchar column.
        entity.Property(e => e.Opcomment)
            .HasColumnType("text")
            .HasColumnName("opcomment");
        entity.Property(e => e.Photo)
            .HasMaxLength(64)
            .IsUnicode(false)
            .HasColumnName("photo");
        // At 35 characters, the plu column is wider than the 10-character masterplu column, so not
        // every plu value fits where a masterplu is expected.
        entity.Property(e => e.Plu)
            .HasMaxLength(35)
            .IsUnicode(false)
            .HasColumnName("plu");
        entity.Property(e => e.Price1)
            .HasColumnType("decimal(11, 2)")
            .HasColumnName("price1");
        entity.Property(e => e.Price2)
            .HasColumnType("decimal(11, 2)")
            .HasColumnName("price2");
        entity.Property(e => e.Price3)
            .HasColumnType("decimal(11, 2)")
            .HasColumnName("price3");
        entity.Property(e => e.Pshift1)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("pshift1");
        entity.Property(e => e.Pshift2)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("pshift2");
        entity.Property(e => e.Pshift3)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("pshift3");
        // decimal(7, 4) leaves only three integer digits, so quantities above 999.9999 cannot be
        // stored.
        entity.Property(e => e.Qty1)
            .HasColumnType("decimal(7, 4)")
            .HasColumnName("qty1");
        entity.Property(e => e.Qty2)
            .HasColumnType("decimal(7, 4)")
            .HasColumnName("qty2");
        entity.Property(e => e.Qty3)
            .HasColumnType("decimal(7, 4)")
            .HasColumnName("qty3");
        entity.Property(e => e.Qtydes1)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("qtydes1");
        entity.Property(e => e.Qtydes2)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("qtydes2");
        entity.Property(e => e.Qtydes3)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("qtydes3");
        entity.Property(e => e.Qtydes4)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("qtydes4");
        entity.Property(e => e.Qtydes5)
            .HasMaxLength(8)
            .IsUnicode(false)
            .HasColumnName("qtydes5");
        entity.Property(e => e.Question1)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("question1");
        entity.Property(e => e.Question2)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("question2");
        entity.Property(e => e.Question3)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("question3");
        entity.Property(e => e.Recipe).HasColumnName("recipe");
        entity.Property(e => e.Saleslabel)
            .HasMaxLength(56)
            .IsUnicode(false)
            .HasColumnName("saleslabel");
        // decimal(2, 0) limits Serialmax and Serialmin to whole numbers no larger than 99 in
        // magnitude.
        entity.Property(e => e.Serialmax)
            .HasColumnType("decimal(2, 0)")
            .HasColumnName("serialmax");
        entity.Property(e => e.Serialmin)
            .HasColumnType("decimal(2, 0)")
            .HasColumnName("serialmin");
        // With a database default, EF leaves the column out of the insert when the property holds
        // its CLR default, and SQL Server then supplies false.
        entity.Property(e => e.Serialtrack)
            .HasDefaultValue(false)
            .HasColumnName("serialtrack");
        // The property name Stock maps to the column StockQty, so raw SQL against this table must
        // use the column name.
        entity.Property(e => e.Stock)
            .HasColumnType("decimal(11, 4)")
            .HasColumnName("StockQty");
        entity.Property(e => e.Supp)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("supp");
        entity.Property(e => e.Suppcode)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("suppcode");
        entity.Property(e => e.Vatcode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("vatcode");
        // decimal(4, 2) caps the rate at 99.99 with two fractional digits, so a value like 17.5 is
        // stored as 17.50.
        entity.Property(e => e.Vatrate)
            .HasColumnType("decimal(4, 2)")
            .HasColumnName("vatrate");
    }
}
