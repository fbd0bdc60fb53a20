/*
 * Maps four entity types onto their database tables for the EF Core context, with one static
 * method per type that receives that type's builder. Each method sets the table name, the column
 * names, the text lengths, Unicode use and the key rules. The methods share no state and only
 * describe the model, so they can run in any order. Text marked non-Unicode maps to varchar rather
 * than nvarchar, and each maximum length becomes part of the column type.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.Configuration;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    /// <summary>
    /// No key is set here, so EF Core's convention takes the property named Id as the primary key.
    /// </summary>
    private static void ConfigureTsUdf10(EntityTypeBuilder<TsUdf10> entity)
    {
        entity.ToTable("tsUDF10");

        entity.Property(e => e.Id).HasColumnName("id");

        entity.Property(e => e.Code)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("code");

        entity.Property(e => e.Description)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("description");

        entity.Property(e => e.Entity)
            .HasMaxLength(50)
            .IsUnicode(false)
            .HasColumnName("entity");

        // The column default of true is used whenever EF Core leaves this column out of an insert.
        entity.Property(e => e.Isactive)
            .HasDefaultValue(true)
            .HasColumnName("isactive");
    }

    private static void ConfigureTseodhistory(EntityTypeBuilder<Tseodhistory> entity)
    {
        // No column here names a key, so the history is read as a keyless table.
        entity.HasNoKey();

        // Because the type is keyless, EF Core can query these rows but cannot track them, so
        // SaveChanges cannot insert, update or delete them.
        entity.ToTable("tseodhistory");

        entity.Property(e => e.Branchcode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("branchcode");

        // With numeric(18, 0), the count is a whole number of up to 18 digits, and no fractional
        // part is kept.
        entity.Property(e => e.Ecount)
            .HasColumnType("numeric(18, 0)")
            .HasColumnName("ecount");

        // Each date is a datetime column, while its matching time is a separate string of at most
        // 10 characters.
        entity.Property(e => e.Lastsalesdate)
            .HasColumnType("datetime")
            .HasColumnName("lastsalesdate");

        entity.Property(e => e.Lastsalestime)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("lastsalestime");

        entity.Property(e => e.Operatorid)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("operatorid");

        entity.Property(e => e.Reportdate)
            .HasColumnType("datetime")
            .HasColumnName("reportdate");

        entity.Property(e => e.Reporttime)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("reporttime");

        entity.Property(e => e.Terminalnumber)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("terminalnumber");
    }

    private static void ConfigureTslookuptype(EntityTypeBuilder<Tslookuptype> entity)
    {
        // HasName fixes the name of the primary key constraint, which differs in case from the
        // table name.
        entity.HasKey(e => e.SLtypeId).HasName("PK_tsLookupType");

        entity.ToTable("tslookuptype");

        // ValueGeneratedNever means the caller must supply each id, and an insert that reuses an
        // id fails on the key.
        entity.Property(e => e.SLtypeId)
            .ValueGeneratedNever()
            .HasColumnName("sLTypeID");

        entity.Property(e => e.SLmainType).HasColumnName("sLMainType");

        entity.Property(e => e.SLtactive).HasColumnName("sLTActive");

        entity.Property(e => e.SLtnextSubSeq).HasColumnName("sLTNextSubSeq");

        // The case-insensitive, accent-sensitive collation governs comparisons and sorting of this
        // column inside the database.
        entity.Property(e => e.SLtype)
            .HasMaxLength(50)
            .IsUnicode(false)
            .UseCollation("Latin1_General_CI_AS")
            .HasColumnName("sLType");

        // Fixed length 1 with non-Unicode maps to char(1).
        entity.Property(e => e.SLxtype)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsFixedLength()
            .UseCollation("Latin1_General_CI_AS")
            .HasColumnName("sLXType");
    }

    private static void ConfigureTslookupvalue(EntityTypeBuilder<Tslookupvalue> entity)
    {
        entity.ToTable("tslookupvalue");

        entity.Property(e => e.Id).HasColumnName("id");

        // Without IsUnicode(false), this maps to nchar(50), so the database pads shorter values
        // with trailing spaces.
        entity.Property(e => e.CTs)
            .HasMaxLength(50)
            .IsFixedLength()
            .HasColumnName("cTS");

        entity.Property(e => e.SLtypeId).HasColumnName("sLTypeID");

        entity.Property(e => e.SLvactive).HasColumnName("sLVActive");

        entity.Property(e => e.SLvcode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("sLVCode");

        entity.Property(e => e.SLvdescription)
            .HasMaxLength(150)
            .IsUnicode(false)
            .HasColumnName("sLVDescription");

        entity.Property(e => e.SLvmainType).HasColumnName("sLVMainType");

        // The parent id is held as text of up to 10 characters, not as a number.
        entity.Property(e => e.SLvparentId)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("sLVParentID");

        entity.Property(e => e.SLvsequence).HasColumnName("sLVSequence");

        entity.Property(e => e.SLxtype)
            .HasMaxLength(1)
            .IsUnicode(false)
            .IsFixedLength()
            .HasColumnName("sLXType");
    }
}
