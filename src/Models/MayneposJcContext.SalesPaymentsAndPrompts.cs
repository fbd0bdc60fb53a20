/*
 * Maps three sales-related entity types onto SQL Server tables through EF Core's fluent API: order
 * payments, per-PLU prompts and dated prompt records. Each method takes the builder for one entity
 * type and sets its table, key, column names and column types. None of them reads state or depends
 * on another, so their order does not matter, but they must run while the model is being built.
 * Text columns are mapped as non-Unicode varchar with fixed maximum lengths.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LanroNia.Models
{
    public partial class MayneposJcContext : DbContext
    {
        private sealed partial class SalesMappings
        {
            internal void ConfigureSalesorderpayment(EntityTypeBuilder<Salesorderpayment> entity)
            {
                entity.HasKey(e => e.Cuid);

                entity.ToTable("salesorderpayment");

                // The index on the order number is not unique, so one order can hold several
                // payment rows, and lookups by order number can use it.
                entity.HasIndex(e => e.Ordnum, "IX_salesorderpayment");

                entity.Property(e => e.Cuid).HasColumnName("cuid");

                // decimal(18, 2) keeps two digits after the point, enough for currency amounts
                // such as 12.50.
                entity.Property(e => e.Amountpaid)
                    .HasColumnName("amountpaid")
                    .HasColumnType("decimal(18, 2)");

                entity.Property(e => e.Comment)
                    .HasColumnName("comment")
                    .HasMaxLength(800)
                    .IsUnicode(false);

                entity.Property(e => e.Custcode)
                    .HasColumnName("custcode")
                    .HasMaxLength(20)
                    .IsUnicode(false);

                entity.Property(e => e.Lastsynchdate)
                    .HasColumnName("lastsynchdate")
                    .HasColumnType("datetime");

                // EF leaves this column out of the insert when the property holds its CLR default,
                // so the database fills it with getdate() at insert time.
                entity.Property(e => e.Lastupdated)
                    .HasColumnName("lastupdated")
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.Operatorid)
                    .HasColumnName("operatorid")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                // numeric(18, 0) holds whole numbers of up to 18 digits with no fractional part.
                entity.Property(e => e.Ordnum)
                    .HasColumnName("ordnum")
                    .HasColumnType("numeric(18, 0)");

                entity.Property(e => e.Ptype)
                    .HasColumnName("ptype")
                    .HasMaxLength(10)
                    .IsUnicode(false);

                entity.Property(e => e.Tendertype)
                    .HasColumnName("tendertype")
                    .HasMaxLength(10)
                    .IsUnicode(false);

                entity.Property(e => e.Transdate)
                    .HasColumnName("transdate")
                    .HasColumnType("datetime");

                entity.Property(e => e.Transuniqueid).HasColumnName("transuniqueid");
            }

            internal void ConfigureSalesprompt(EntityTypeBuilder<Salesprompt> entity)
            {
                // The primary key constraint name differs from the table name, so migrations and
                // scripts must use this exact name.
                entity.HasKey(e => e.Id)
                    .HasName("PK_SALESPROMPTDATA");

                entity.ToTable("salesprompt");

                entity.Property(e => e.Id).HasColumnName("id");

                entity.Property(e => e.Enabled).HasColumnName("enabled");

                entity.Property(e => e.Plu)
                    .HasColumnName("plu")
                    .HasMaxLength(14)
                    .IsUnicode(false);

                entity.Property(e => e.Prompt)
                    .HasColumnName("prompt")
                    .HasMaxLength(100)
                    .IsUnicode(false);

                // The udf columns get only a column name, so their database types follow from the
                // property CLR types by convention.
                entity.Property(e => e.Udf01).HasColumnName("udf01");

                entity.Property(e => e.Udf02).HasColumnName("udf02");

                entity.Property(e => e.Udf03).HasColumnName("udf03");

                entity.Property(e => e.Udf04).HasColumnName("udf04");

                entity.Property(e => e.Udf05).HasColumnName("udf05");

                entity.Property(e => e.Udf06).HasColumnName("udf06");

                entity.Property(e => e.Udf07).HasColumnName("udf07");

                entity.Property(e => e.Udf08).HasColumnName("udf08");

                entity.Property(e => e.Udf09).HasColumnName("udf09");

                entity.Property(e => e.Udf10).HasColumnName("udf10");
            }

            /// <summary>
            /// No HasKey call is made here, so EF falls back to its convention and treats Id as the
            /// key.
            /// </summary>
            internal void ConfigureSalespromptinfo(EntityTypeBuilder<Salespromptinfo> entity)
            {
                entity.ToTable("salespromptinfo");

                // ValueGeneratedNever means the database never creates Id, so callers must set a
                // distinct Id before saving.
                entity.Property(e => e.Id)
                    .HasColumnName("id")
                    .ValueGeneratedNever();

                entity.Property(e => e.Cuid).HasColumnName("cuid");

                entity.Property(e => e.Enddate)
                    .HasColumnName("enddate")
                    .HasColumnType("datetime");

                entity.Property(e => e.Isactive).HasColumnName("isactive");

                entity.Property(e => e.Plu)
                    .HasColumnName("plu")
                    .HasMaxLength(14)
                    .IsUnicode(false);

                // This prompt allows 255 characters, unlike the 100 allowed in the salesprompt
                // table.
                entity.Property(e => e.Prompt)
                    .HasColumnName("prompt")
                    .HasMaxLength(255)
                    .IsUnicode(false);

                entity.Property(e => e.Startdate)
                    .HasColumnName("startdate")
                    .HasColumnType("datetime");
            }
        }
    }
}
