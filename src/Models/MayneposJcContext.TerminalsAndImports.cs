/*
 * Holds per-entity Entity Framework Core mapping methods for this part of the partial context.
 * Each method takes the builder for one entity and sets its table name, key, column names, lengths
 * and column types. Strings are marked IsUnicode(false), which maps them to varchar rather than
 * nvarchar columns on SQL Server, and HasMaxLength sets their lengths. The methods are private
 * static and keep no state, and each configures a different entity, so the order in which they are
 * called does not matter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LanroNia.Models
{
    public partial class MayneposJcContext : DbContext
    {
        private static void ConfigureSupplierudf(EntityTypeBuilder<Supplierudf> entity)
        {
            // Keyed on Id, with the primary key constraint named PK_SUPPLIERUDF. Suppcode is
            // required because its property is a non-nullable string.
            entity.HasKey(e => e.Id)
                .HasName("PK_SUPPLIERUDF");

            entity.ToTable("supplierudf");

            entity.Property(e => e.Id).HasColumnName("id");

            entity.Property(e => e.Suppcode)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("suppcode");

            // The ten udf columns all have the same shape: optional varchar(20) columns.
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

        private static void ConfigureTemplate(EntityTypeBuilder<Template> entity)
        {
            entity.HasKey(e => e.Id)
                .HasName("PK_Template");

            entity.ToTable("template");

            // ValueGeneratedNever means the database does not supply ids, so every new Template
            // needs its Id set before it is saved.
            entity.Property(e => e.Id)
                .ValueGeneratedNever()
                .HasColumnName("id");

            // There is no HasColumnName here, so Description and Name map to columns with the same
            // names as the properties.
            entity.Property(e => e.Description)
                .HasMaxLength(100)
                .IsUnicode(false);

            entity.Property(e => e.Name)
                .HasMaxLength(50)
                .IsUnicode(false);
        }

        private static void ConfigureTerminal(EntityTypeBuilder<Terminal> entity)
        {
            entity.ToTable("terminal");

            // The unique index named IX_terminal forbids two rows with the same branch and
            // terminal pair, so inserting a duplicate pair fails in the database.
            entity.HasIndex(e => new { e.Branch, e.Terminal1 }, "IX_terminal")
                .IsUnique();

            // When no terminalId is sent, SQL Server fills it with newid(), whose 36-character
            // GUID text fits the 50-character limit.
            entity.Property(e => e.TerminalId)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasDefaultValueSql("(newid())")
                .HasColumnName("terminalId");

            entity.Property(e => e.Branch)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("branch");

            // The property is named Terminal1 because a C# member cannot share its enclosing
            // class's name; it still maps to the terminal column.
            entity.Property(e => e.Terminal1)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("terminal");

            entity.Property(e => e.Terminalnumber)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("terminalnumber");
        }

        private static void ConfigureTransacttype(EntityTypeBuilder<Transacttype> entity)
        {
            // The key is the string Transtype itself, at most 10 characters, so transaction type
            // codes must be unique.
            entity.HasKey(e => e.Transtype);

            entity.ToTable("transacttype");

            entity.Property(e => e.Transtype)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("transtype");

            entity.Property(e => e.Typedescrtion)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("typedescrtion");
        }

        private static void ConfigureTsDataImport(EntityTypeBuilder<TsDataImport> entity)
        {
            entity.ToTable("tsDataImport");

            entity.Property(e => e.Id).HasColumnName("id");

            // The three flags need no extra configuration; their nullable bool properties make
            // them nullable bit columns.
            entity.Property(e => e.Enabled).HasColumnName("enabled");

            entity.Property(e => e.Includeexport).HasColumnName("includeexport");

            entity.Property(e => e.Includeimport).HasColumnName("includeimport");

            entity.Property(e => e.Tabledescription)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("tabledescription");

            entity.Property(e => e.Tablename)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("tablename");
        }

        private static void ConfigureTsEodcurrency(EntityTypeBuilder<TsEodcurrency> entity)
        {
            entity.HasKey(e => e.Cuid);

            entity.ToTable("tsEODCurrency");

            entity.Property(e => e.Cuid).HasColumnName("cuid");

            entity.Property(e => e.TenderCurrencyDesc)
                .HasMaxLength(30)
                .IsUnicode(false);

            // decimal(18, 2) stores two decimal places, with up to 16 digits before the point.
            entity.Property(e => e.TenderCurrencyVal).HasColumnType("decimal(18, 2)");
        }
    }
}
