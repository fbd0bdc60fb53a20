/*
 * Maps the Region and Salcurrency entity classes onto the "region" and "salcurrency" tables with
 * EF Core fluent configuration. Each private helper takes the builder for one entity and sets its
 * table, column names, lengths, non-Unicode storage, keys and database defaults.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace LanroNia.Models
{
    public partial class MayneposJcContext : DbContext
    {
        private static void ConfigureRegion(EntityTypeBuilder<Region> entity)
        {
            entity.ToTable("region");

            entity.Property(e => e.ContactTelephone)
                .HasMaxLength(50)
                .IsUnicode(false);

            // The property name differs from the column, so HasColumnName keeps queries pointing
            // at "Region".
            entity.Property(e => e.Region1)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("Region");

            entity.Property(e => e.RegionManager)
                .HasMaxLength(100)
                .IsUnicode(false);

            // EF Core omits a false value on insert, so new rows get true.
            entity.Property(e => e.Transmit).HasDefaultValue(true);
        }

        private static void ConfigureSalcurrency(EntityTypeBuilder<Salcurrency> entity)
        {
            // The composite key needs both Cuid and Curcode, and the constraint is named
            // PK_curcode.
            entity.HasKey(e => new { e.Cuid, e.Curcode })
                .HasName("PK_curcode");

            entity.ToTable("salcurrency");

            // Although part of the key, Cuid is generated by the database on insert, so only
            // Curcode must be supplied.
            entity.Property(e => e.Cuid)
                .ValueGeneratedOnAdd()
                .HasColumnName("cuid");

            entity.Property(e => e.Curcode)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("curcode");

            entity.Property(e => e.Active)
                .HasDefaultValue(true)
                .HasColumnName("active");

            entity.Property(e => e.Currencydesc)
                .HasMaxLength(50)
                .IsUnicode(false)
                .HasColumnName("currencydesc");
        }
    }
}
