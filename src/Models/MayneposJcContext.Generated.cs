/*
 * Maps the Button, Buttoncommand and Buttonsize classes to their tables through EF Core's fluent
 * API and hands VwStock's mapping to ConfigureVwStock. Each property gets an explicit lower- or
 * mixed-case column name, and most string columns get a length and a non-Unicode type. This body
 * runs as the context's partial OnModelCreatingPartial hook, so these settings apply only when
 * that hook is invoked while the model is built.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    // Partial OnModelCreating implementation
    partial void OnModelCreatingPartial(ModelBuilder modelBuilder)
    {
        modelBuilder.Entity<Button>(entity =>
        {
            // HasName sets the database name of the primary key constraint, which EF would
            // otherwise derive from the table name.
            entity.HasKey(e => e.Id).HasName("PK_Button_1");

            entity.ToTable("Button");

            entity.Property(e => e.Id).HasColumnName("id");
            // IsUnicode(false) with HasMaxLength(20) gives a non-Unicode string column of at most
            // 20 characters; the same pattern repeats for the other string columns below with
            // their own limits.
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
            // 9999.
            entity.Property(e => e.Height)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("height");
            entity.Property(e => e.Icol).HasColumnName("icol");
            entity.Property(e => e.Info)
                .HasMaxLength(100)
                .IsUnicode(false)
                .HasColumnName("info");
            entity.Property(e => e.Irow).HasColumnName("irow");
            entity.Property(e => e.Italic).HasColumnName("italic");
            // The database default is false, and EF omits a bool column holding its CLR default on
            // insert, so a new button saved with LAdmin false gets the database's false.
            entity.Property(e => e.LAdmin)
                .HasDefaultValue(false)
                .HasColumnName("lAdmin");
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
            // Unlike the other string columns, this uses the database's text type and sets no
            // maximum length.
            entity.Property(e => e.Mterminals)
                .HasColumnType("text")
                .HasColumnName("mterminals");
            // decimal(2, 0) limits these values to whole numbers of at most two digits, for
            // example 99.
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
        });

        modelBuilder.Entity<Buttoncommand>(entity =>
        {
            entity.HasKey(e => e.Id).HasName("PK_buttonfunctions_");

            entity.ToTable("buttoncommand");

            // The unique index means two rows cannot share a cCommand value; saving a duplicate
            // fails in SaveChanges with a DbUpdateException.
            entity.HasIndex(e => e.CCommand, "IX_buttoncommand").IsUnique();

            entity.Property(e => e.Id).HasColumnName("id");
            entity.Property(e => e.CCommand)
                .HasMaxLength(40)
                .IsUnicode(false)
                .HasColumnName("cCommand");
        });

        // No HasKey call here, so EF's convention makes the property named Id the primary key.
        modelBuilder.Entity<Buttonsize>(entity =>
        {
            entity.ToTable("buttonsize");

            entity.Property(e => e.Id).HasColumnName("id");
            entity.Property(e => e.Buttonh).HasColumnName("buttonh");
            entity.Property(e => e.Buttonw).HasColumnName("buttonw");
            entity.Property(e => e.SSize)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("sSize");
        });

        // The method group is called with this entity's EntityTypeBuilder<VwStock>, so VwStock's
        // mapping is set there instead of inline.
        modelBuilder.Entity<VwStock>(ConfigureVwStock);
    }
}
