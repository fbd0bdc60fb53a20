/*
 * Maps seven entity types, covering parameters, parameter groups, stored PLU lists, export
 * schedules and a system model, onto their database tables through the EF Core fluent API. Each
 * static method takes the builder for one entity and sets its table name, key, column names,
 * lengths and column types. No method reads or changes shared state, so they can be called in any
 * order. They only take effect when given their entity's builder while the model is being built.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LanroNia.Models
{
    public partial class MayneposJcContext : DbContext
    {
        private static void ConfigureTsparameter(EntityTypeBuilder<Tsparameter> entity)
        {
            // HasName fixes the primary key constraint name that EF Core uses when it creates or
            // compares the schema.
            entity.HasKey(e => e.SParameterId)
                .HasName("PK_tsParameter");

            entity.ToTable("tsparameter");

            // Because the value is never generated, the caller must set sParameterID before
            // inserting a row.
            entity.Property(e => e.SParameterId)
                .ValueGeneratedNever()
                .HasColumnName("sParameterID");

            // The column has a fixed length of eight rather than a variable one.
            entity.Property(e => e.CTs)
                .IsFixedLength()
                .HasMaxLength(8)
                .HasColumnName("cTS");

            // IsUnicode(false) makes this a non-Unicode varchar column on SQL Server, so only
            // characters the column's code page supports are kept.
            entity.Property(e => e.SParameter)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("sParameter");

            entity.Property(e => e.SParameterActive).HasColumnName("sParameterActive");

            entity.Property(e => e.SParameterInList).HasColumnName("sParameterInList");

            entity.Property(e => e.SParameterMask).HasColumnName("sParameterMask");

            entity.Property(e => e.SParameterNumeric).HasColumnName("sParameterNumeric");

            // The legacy text type sets no length limit, unlike sParameterValue, which is capped
            // at 255.
            entity.Property(e => e.SParameterText)
                .HasColumnType("text")
                .HasColumnName("sParameterText");

            entity.Property(e => e.SParameterUseText).HasColumnName("sParameterUseText");

            entity.Property(e => e.SParameterValue)
                .HasMaxLength(255)
                .IsUnicode(false)
                .HasColumnName("sParameterValue");

            entity.Property(e => e.SParametergroup).HasColumnName("sParametergroup");
        }

        /// <summary>
        /// No HasKey is called here, so EF Core's convention makes the property named Id the key,
        /// and the caller supplies its value.
        /// </summary>
        private static void ConfigureTsparametergroup(EntityTypeBuilder<Tsparametergroup> entity)
        {
            entity.ToTable("tsparametergroup");

            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");

            entity.Property(e => e.Groupname)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("groupname");
        }

        /// <summary>
        /// Unlike the group table, Id is not marked ValueGeneratedNever, so EF Core's conventions
        /// decide whether the database generates it.
        /// </summary>
        private static void ConfigureTsparametergroupitem(EntityTypeBuilder<Tsparametergroupitem> entity)
        {
            entity.ToTable("tsparametergroupitem");

            entity.Property(e => e.Id).HasColumnName("id");

            entity.Property(e => e.Groupid).HasColumnName("groupid");

            entity.Property(e => e.Parameterid).HasColumnName("parameterid");
        }

        private static void ConfigureTsplustore(EntityTypeBuilder<Tsplustore> entity)
        {
            // As a keyless entity, tsplustore can be queried, but its rows are not tracked and
            // cannot be inserted, updated or deleted through the context.
            entity.HasNoKey();

            entity.ToTable("tsplustore");

            entity.Property(e => e.Plu)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("plu");

            entity.Property(e => e.Sessionid).HasColumnName("sessionid");
        }

        private static void ConfigureTsschedule(EntityTypeBuilder<Tsschedule> entity)
        {
            entity.ToTable("tsschedule");

            // The key is a string Id found by convention, at most 50 characters, and nothing
            // generates it.
            entity.Property(e => e.Id)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("id");

            entity.Property(e => e.Delimiter)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("delimiter");

            entity.Property(e => e.DestinationFolder)
                .HasMaxLength(150)
                .IsUnicode(false)
                .HasColumnName("destinationFolder");

            entity.Property(e => e.Enabled).HasColumnName("enabled");

            // With no HasColumnName, the column takes the property name FileFormat. IncludeHeader,
            // LastExtract, LastExtractColumn and Sgroup are named the same way.
            entity.Property(e => e.FileFormat)
                .HasMaxLength(20)
                .IsUnicode(false);

            entity.Property(e => e.Frequency)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("frequency");

            // EF Core leaves a property out of the insert when it holds the CLR default. Here that
            // default is false, which matches the database default, so both paths store false.
            entity.Property(e => e.IncludeHeader).HasDefaultValue(false);

            // LastExtract is kept as a varchar(30) string, while NextRun uses a real datetime
            // column.
            entity.Property(e => e.LastExtract)
                .HasMaxLength(30)
                .IsUnicode(false);

            entity.Property(e => e.LastExtractColumn)
                .HasMaxLength(50)
                .IsUnicode(false);

            entity.Property(e => e.NextRun)
                .HasColumnType("datetime");

            entity.Property(e => e.Sgroup)
                .HasMaxLength(1)
                .IsUnicode(false);

            // ntext holds the script as unbounded Unicode text.
            entity.Property(e => e.Sqlscript)
                .HasColumnType("ntext")
                .HasColumnName("SQLScript");

            entity.Property(e => e.Tablename)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("tablename");
        }

        private static void ConfigureTsscheduletable(EntityTypeBuilder<Tsscheduletable> entity)
        {
            // The key is the table name itself. Its constraint is named PK_zUserTable, which does
            // not match the table name.
            entity.HasKey(e => e.Tablename)
                .HasName("PK_zUserTable");

            entity.ToTable("tsscheduletable");

            entity.Property(e => e.Tablename)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("tablename");
        }

        private static void ConfigureTssysmodel(EntityTypeBuilder<Tssysmodel> entity)
        {
            entity.HasKey(e => e.Sid);

            entity.ToTable("tssysmodel");

            // Sid is not marked non-Unicode, so unlike Bid and Vid it maps to an nvarchar column
            // on SQL Server.
            entity.Property(e => e.Sid)
                .HasMaxLength(50)
                .HasColumnName("sid");

            entity.Property(e => e.Bid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("bid");

            entity.Property(e => e.Vid)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("vid");
        }
    }
}
