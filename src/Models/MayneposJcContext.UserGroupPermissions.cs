/*
 * Maps two link tables to the database through the EF Core fluent API: one links user groups to
 * permissions and holds per-action access flags, the other links user groups to users. Each static
 * method configures one entity type through the builder it is given.
 */
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    private static void ConfigureTzCesuserGroupPermission(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<TzCesuserGroupPermission> entity)
    {
        // The composite key allows each permission to appear at most once per user group.
        entity.HasKey(e => new { e.Usergroupid, e.Permissionid });

        entity.ToTable("tzCESUserGroupPermission");

        // Both identifiers are stored as numeric(10, 0) columns.
        entity.Property(e => e.Usergroupid)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("USERGROUPID");
        entity.Property(e => e.Permissionid)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("PERMISSIONID");
        entity.Property(e => e.Deleteaccess).HasColumnName("DELETEACCESS");
        entity.Property(e => e.Insertaccess).HasColumnName("INSERTACCESS");
        entity.Property(e => e.Readaccess).HasColumnName("READACCESS");
        // Transmit has no explicit column name, so it maps to its property name, and it carries a
        // database default of true.
        entity.Property(e => e.Transmit).HasDefaultValue(true);
        entity.Property(e => e.Writeaccess).HasColumnName("WRITEACCESS");
    }

    private static void ConfigureTzCesuserGroupPerson(Microsoft.EntityFrameworkCore.Metadata.Builders.EntityTypeBuilder<TzCesuserGroupPerson> entity)
    {
        // The composite key lets a user belong to many groups, but to each group only once.
        entity.HasKey(e => new { e.Usergroupid, e.UserId });

        entity.ToTable("tzCESUserGroupPerson");

        entity.Property(e => e.Usergroupid)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("USERGROUPID");
        entity.Property(e => e.UserId)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("UserID");
        entity.Property(e => e.Transmit).HasDefaultValue(true);
    }
}
