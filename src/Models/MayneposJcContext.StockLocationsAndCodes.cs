/*
 * Maps five stock entity types onto their SQL Server tables, setting each table's name, key,
 * column names, lengths and SQL types. Each private static method receives one EntityTypeBuilder
 * and touches only that builder, so the methods share no state and their order among themselves
 * does not matter. Two of the types are keyless, and two have a key set explicitly.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.Configuration;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    private static void ConfigureStocklocation(EntityTypeBuilder<Stocklocation> entity)
    {
        // With no key, EF Core can query stocklocation rows but never tracks them, so SaveChanges
        // cannot insert, update or delete them through this type.
        entity.HasNoKey();

        entity.ToTable("stocklocation");

        entity.Property(e => e.Batchnumber)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("batchnumber");
        entity.Property(e => e.Bin)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("bin");
        entity.Property(e => e.Branchcode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("branchcode");
        entity.Property(e => e.Defloc)
            .HasDefaultValue(false)
            .HasColumnName("defloc");
        entity.Property(e => e.Gincuid).HasColumnName("gincuid");
        entity.Property(e => e.Loccode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("loccode");
        entity.Property(e => e.Plu)
            .HasMaxLength(35)
            .IsUnicode(false)
            .HasColumnName("plu");
        // decimal(11, 4) allows 7 integer digits and 4 decimal places, so 1234567.1234 fits but a
        // quantity of 12345678 does not.
        entity.Property(e => e.Quantity)
            .HasColumnType("decimal(11, 4)")
            .HasColumnName("quantity");
        // decimal(18, 2) keeps only two decimal places, so a unit cost of 2.345 is stored at cent
        // precision.
        entity.Property(e => e.Unitcost)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("unitcost");
    }

    private static void ConfigureStocklocationmaster(EntityTypeBuilder<Stocklocationmaster> entity)
    {
        entity.ToTable("stocklocationmaster");

        // The unique pair lets one loccode appear under several branches but only once per branch.
        // Saving a second row with the same branch and loccode fails with a database error.
        entity.HasIndex(e => new { e.Branch, e.Loccode }, "IX_stocklocationmaster").IsUnique();

        // No HasKey call is made here, so EF Core's naming convention picks Id as this table's
        // key.
        entity.Property(e => e.Id).HasColumnName("id");
        entity.Property(e => e.Branch)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("branch");
        entity.Property(e => e.Location)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("location");
        entity.Property(e => e.Loccode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("loccode");
    }

    private static void ConfigureStocknewcode(EntityTypeBuilder<Stocknewcode> entity)
    {
        // Like stocklocation, this type is keyless, so it is read through queries and never saved
        // through change tracking.
        entity.HasNoKey();

        entity.ToTable("stocknewcode");

        // Cost keeps three decimal places while price1 to price3 keep two, so 9.125 fits cost
        // exactly but needs rounding in a price column.
        entity.Property(e => e.Cost)
            .HasColumnType("decimal(11, 3)")
            .HasColumnName("cost");
        entity.Property(e => e.Dept)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("dept");
        entity.Property(e => e.Id)
            .ValueGeneratedOnAdd()
            .HasColumnName("id");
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
    }

    private static void ConfigureStockplubase(EntityTypeBuilder<Stockplubase> entity)
    {
        // Alternativeplu is the key, so each alternative code maps to exactly one masterplu, while
        // many alternatives may share one master. The alternative column allows 30 characters and
        // the master column 35.
        entity.HasKey(e => e.Alternativeplu);

        entity.ToTable("stockplubase");

        entity.Property(e => e.Alternativeplu)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("alternativeplu");
        entity.Property(e => e.Masterplu)
            .HasMaxLength(35)
            .IsUnicode(false)
            .HasColumnName("masterplu");
        entity.Property(e => e.Pricelevel).HasColumnName("pricelevel");
    }

    private static void ConfigureStockserial(EntityTypeBuilder<Stockserial> entity)
    {
        // HasName fixes the primary key constraint name, which otherwise would come from EF Core's
        // own naming.
        entity.HasKey(e => e.Id).HasName("PK_StockSerial");

        entity.ToTable("stockserial");

        // The database fills id with newid() when an insert leaves the column out.
        entity.Property(e => e.Id)
            .HasDefaultValueSql("(newid())")
            .HasColumnName("id");
        entity.Property(e => e.Batchnumber).HasColumnName("batchnumber");
        // Latin1_General_CI_AS compares case-insensitively but accent-sensitively. Filters on
        // desc, serialnumber and sourcelocation treat "ab12" and "AB12" as equal.
        entity.Property(e => e.Desc)
            .HasMaxLength(50)
            .IsUnicode(false)
            .UseCollation("Latin1_General_CI_AS")
            .HasColumnName("desc");
        entity.Property(e => e.Despatchid).HasColumnName("despatchid");
        entity.Property(e => e.Plu)
            .HasMaxLength(35)
            .IsUnicode(false)
            .HasColumnName("plu");
        entity.Property(e => e.Serialnumber)
            .HasMaxLength(50)
            .IsUnicode(false)
            .UseCollation("Latin1_General_CI_AS")
            .HasColumnName("serialnumber");
        entity.Property(e => e.Sourcelocation)
            .HasMaxLength(50)
            .IsUnicode(false)
            .UseCollation("Latin1_General_CI_AS")
            .HasColumnName("sourcelocation");
    }

}
