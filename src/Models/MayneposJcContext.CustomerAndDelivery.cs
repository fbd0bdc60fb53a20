/*
 * Maps four tables with Entity Framework Core fluent configuration: customer loyalty cards,
 * loyalty plans, customer user-defined fields and delivery headers. Each private static method
 * receives the builder for one entity type. It sets the table name, the key, the column names and
 * the SQL types. Nothing is shared between the methods, so they can run in any order.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    /// <summary>
    /// The key is composite, so EF treats a row as identified only by all three values together.
    /// Changing Loyaltycardnum on a tracked row therefore changes its identity rather than updating
    /// a column.
    /// </summary>
    private static void ConfigureCustomerloyalty(EntityTypeBuilder<Customerloyalty> entity)
    {
        entity.HasKey(e => new { e.Id, e.Custuniqueid, e.Loyaltycardnum });

        entity.ToTable("customerloyalty");

        entity.Property(e => e.Id).HasColumnName("id");
        entity.Property(e => e.Custuniqueid).HasColumnName("custuniqueid");
        // IsUnicode(false) with a length of 35 maps the card number to varchar(35) rather than
        // nvarchar.
        entity.Property(e => e.Loyaltycardnum)
            .HasMaxLength(35)
            .IsUnicode(false)
            .HasColumnName("loyaltycardnum");
        entity.Property(e => e.Active).HasColumnName("active");
        entity.Property(e => e.Enddate)
            .HasColumnType("datetime")
            .HasColumnName("enddate");
        // decimal(10, 0) has no scale, so the points columns hold whole numbers only, and any
        // fraction set in the model is lost in the database.
        entity.Property(e => e.Loypoints)
            .HasColumnType("decimal(10, 0)")
            .HasColumnName("loypoints");
        entity.Property(e => e.Pointstod)
            .HasColumnType("decimal(10, 0)")
            .HasColumnName("pointstod");
        entity.Property(e => e.Redeemtod)
            .HasColumnType("decimal(10, 0)")
            .HasColumnName("redeemtod");
        // decimal(11, 2) allows nine digits before the point and two after, for example
        // 123456789.99.
        entity.Property(e => e.Redeemval)
            .HasColumnType("decimal(11, 2)")
            .HasColumnName("redeemval");
        entity.Property(e => e.Startdate)
            .HasColumnType("datetime")
            .HasColumnName("startdate");
    }

    private static void ConfigureCustomerloyplan(EntityTypeBuilder<Customerloyplan> entity)
    {
        // HasName makes the primary key constraint name match the name already used in the
        // database.
        entity.HasKey(e => e.Planid).HasName("PK__customer__A29531D035F94E35");

        entity.ToTable("customerloyplan");

        // The unique index means two plans cannot share a description, so saving a duplicate makes
        // SaveChanges fail.
        entity.HasIndex(e => e.Plandescription, "UQ__customer__822BABDFC796DEEE").IsUnique();

        // ValueGeneratedNever makes EF send Planid exactly as set, so the caller must assign it
        // before adding a plan.
        entity.Property(e => e.Planid)
            .ValueGeneratedNever()
            .HasColumnName("planid");
        // The database generates this non-key column on insert, and EF reads the value back after
        // SaveChanges.
        entity.Property(e => e.Customerloyplanid)
            .ValueGeneratedOnAdd()
            .HasColumnName("customerloyplanid");
        entity.Property(e => e.Plandescription)
            .HasMaxLength(35)
            .IsUnicode(false)
            .HasColumnName("plandescription");
        entity.Property(e => e.Pointmultiplier).HasColumnName("pointmultiplier");
    }

    private static void ConfigureCustomerudf(EntityTypeBuilder<Customerudf> entity)
    {
        // Only Id forms the key, and Custuniqueid is mapped as a plain column with no relationship
        // configured.
        entity.HasKey(e => e.Id).HasName("PK_CUSTOMERUDF");

        entity.ToTable("customerudf");

        entity.Property(e => e.Id).HasColumnName("id");
        entity.Property(e => e.Custuniqueid).HasColumnName("custuniqueid");
        // All ten udf columns are varchar(20), so a value longer than 20 characters fails when
        // written.
        entity.Property(e => e.Udf01)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("udf01");
        entity.Property(e => e.Udf02)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("udf02");
        entity.Property(e => e.Udf03)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("udf03");
        entity.Property(e => e.Udf04)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("udf04");
        entity.Property(e => e.Udf05)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("udf05");
        entity.Property(e => e.Udf06)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("udf06");
        entity.Property(e => e.Udf07)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("udf07");
        entity.Property(e => e.Udf08)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("udf08");
        entity.Property(e => e.Udf09)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("udf09");
        entity.Property(e => e.Udf10)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("udf10");
    }

    private static void ConfigureDeliveryhdr(EntityTypeBuilder<Deliveryhdr> entity)
    {
        // No HasKey call is made here, so the key comes from EF's convention for the Id property.
        entity.ToTable("deliveryhdr");

        // newid() fills id with a new GUID only when the insert leaves the column out. EF leaves
        // it out when the property still holds its type's default value.
        entity.Property(e => e.Id)
            .HasDefaultValueSql("(newid())")
            .HasColumnName("id");
        entity.Property(e => e.Batchnumber).HasColumnName("batchnumber");
        entity.Property(e => e.Contactname)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("contactname");
        entity.Property(e => e.Contactphone)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("contactphone");
        entity.Property(e => e.Despatchfile)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("despatchfile");
        entity.Property(e => e.Sourcelocation)
            .HasMaxLength(100)
            .IsUnicode(false)
            .HasColumnName("sourcelocation");
        entity.Property(e => e.Sourcelocationcode)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("sourcelocationcode");
    }
}
