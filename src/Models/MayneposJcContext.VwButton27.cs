/*
 * Maps the VwButton27 entity onto the database view vwButton27 for Entity Framework Core, with no
 * primary key. It pins each property to its lower-case column name and sets string lengths,
 * non-Unicode storage and explicit SQL column types. The static method only changes the entity
 * builder it is passed.
 */
#nullable disable
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LanroNia.Models
{
    public partial class MayneposJcContext : DbContext
    {
        private static void ConfigureVwButton27(EntityTypeBuilder<VwButton27> entity)
        {
            // HasNoKey overrides the convention that would make Id the key, so rows are read
            // without change tracking and are never inserted, updated or deleted through the
            // context. ToView maps to an existing view, so migrations create no table for it.
            entity
                .HasNoKey()
                .ToView("vwButton27");

            // IsUnicode(false) with HasMaxLength(20) gives a non-Unicode string column of at most
            // 20 characters. The other string properties below follow the same pattern with their
            // own limits.
            entity.Property(e => e.Backcolour)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("backcolour");
            entity.Property(e => e.Bold).HasColumnName("bold");
            entity.Property(e => e.Buttongroupid).HasColumnName("buttongroupid");
            entity.Property(e => e.Cpicture)
                .HasMaxLength(255)
                .IsUnicode(false)
                .HasColumnName("cpicture");
            // The column type is set explicitly as datetime rather than left to the provider's
            // default for the property's type.
            entity.Property(e => e.Dupdated)
                .HasColumnType("datetime")
                .HasColumnName("dupdated");
            entity.Property(e => e.Font)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("font");
            entity.Property(e => e.Forecolour)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("forecolour");
            // decimal(4, 0) has precision 4 and scale 0, so it holds whole numbers from -9999 to
            // 9999 with no fractional part.
            entity.Property(e => e.Height)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("height");
            entity.Property(e => e.Icol).HasColumnName("icol");
            // ValueGeneratedOnAdd marks id as a database-generated value, though with no key it is
            // read like any other column.
            entity.Property(e => e.Id)
                .ValueGeneratedOnAdd()
                .HasColumnName("id");
            entity.Property(e => e.Info)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("info");
            entity.Property(e => e.Irow).HasColumnName("irow");
            entity.Property(e => e.Italic).HasColumnName("italic");
            entity.Property(e => e.LAdmin).HasColumnName("lAdmin");
            entity.Property(e => e.Lactive).HasColumnName("lactive");
            entity.Property(e => e.Line1)
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasColumnName("line1");
            entity.Property(e => e.Line2)
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasColumnName("line2");
            entity.Property(e => e.Line3)
                .HasMaxLength(15)
                .IsUnicode(false)
                .HasColumnName("line3");
            // The text column type carries no length limit, unlike the varchar-style columns
            // around it.
            entity.Property(e => e.Mterminals)
                .HasColumnType("text")
                .HasColumnName("mterminals");
            // decimal(2, 0) allows whole numbers up to 99. The decimal(3, 0) columns that follow
            // allow up to 999.
            entity.Property(e => e.Nbuttonh)
                .HasColumnType("decimal(2, 0)")
                .HasColumnName("nbuttonh");
            entity.Property(e => e.Nbuttonno)
                .HasColumnType("decimal(3, 0)")
                .HasColumnName("nbuttonno");
            entity.Property(e => e.Nbuttonw)
                .HasColumnType("decimal(2, 0)")
                .HasColumnName("nbuttonw");
            entity.Property(e => e.Npageno)
                .HasColumnType("decimal(3, 0)")
                .HasColumnName("npageno");
            entity.Property(e => e.Password)
                .HasMaxLength(6)
                .IsUnicode(false)
                .HasColumnName("password");
            entity.Property(e => e.Photo)
                .HasMaxLength(64)
                .IsUnicode(false)
                .HasColumnName("photo");
            entity.Property(e => e.Size)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("size");
            entity.Property(e => e.Visible).HasColumnName("visible");
            entity.Property(e => e.Width)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("width");
        }
    }
}
