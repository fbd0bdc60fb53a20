/*
 * Tells Entity Framework Core how two entity types map onto their tables, column by column. Each
 * static helper takes the builder for one type and sets names, lengths and indexes on it. The
 * helpers share no state, so the order in which they run does not matter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
namespace LanroNia.Models;
public partial class MayneposJcContext : DbContext
{
private static void ConfigureCompany(EntityTypeBuilder<Company> entity)
{
// A keyless type can be read by queries but is not tracked, so rows of this table cannot be
// inserted, updated or deleted through SaveChanges.
entity.HasNoKey().ToTable("company");
// Every column here is a non-Unicode string of at most 255 characters, so the licence date and the
// days value are kept as text, not as date or number types.
entity.Property(e => e.Company1).HasMaxLength(255).IsUnicode(false).HasColumnName("company");
entity.Property(e => e.Days).HasMaxLength(255).IsUnicode(false).HasColumnName("days");
entity.Property(e => e.Licdate).HasMaxLength(255).IsUnicode(false).HasColumnName("licdate");
entity.Property(e => e.Licence).HasMaxLength(255).IsUnicode(false).HasColumnName("licence");
}

private static void ConfigureCondiment(EntityTypeBuilder<Condiment> entity)
{
entity.ToTable("condiment");
// This index makes each title unique, so saving a second condiment with a title that is already
// stored fails in the database.
entity.HasIndex(e => e.Title, "IX_condiment").IsUnique();
// No key is declared, so EF Core's convention takes the property named Id as the primary key.
entity.Property(e => e.Id).HasColumnName("id");
// The backcolor and forecolor columns come in ten numbered pairs, and each is a non-Unicode string
// of up to 50 characters.
entity.Property(e => e.Backcolor1).HasMaxLength(50).IsUnicode(false).HasColumnName("backcolor1");
entity.Property(e => e.Backcolor10).HasMaxLength(50).IsUnicode(false).HasColumnName("backcolor10");
entity.Property(e => e.Backcolor2).HasMaxLength(50).IsUnicode(false).HasColumnName("backcolor2");
entity.Property(e => e.Backcolor3).HasMaxLength(50).IsUnicode(false).HasColumnName("backcolor3");
entity.Property(e => e.Backcolor4).HasMaxLength(50).IsUnicode(false).HasColumnName("backcolor4");
entity.Property(e => e.Backcolor5).HasMaxLength(50).IsUnicode(false).HasColumnName("backcolor5");
entity.Property(e => e.Backcolor6).HasMaxLength(50).IsUnicode(false).HasColumnName("backcolor6");
entity.Property(e => e.Backcolor7).HasMaxLength(50).IsUnicode(false).HasColumnName("backcolor7");
entity.Property(e => e.Backcolor8).HasMaxLength(50).IsUnicode(false).HasColumnName("backcolor8");
entity.Property(e => e.Backcolor9).HasMaxLength(50).IsUnicode(false).HasColumnName("backcolor9");
entity.Property(e => e.Forecolor1).HasMaxLength(50).IsUnicode(false).HasColumnName("forecolor1");
entity.Property(e => e.Forecolor10).HasMaxLength(50).IsUnicode(false).HasColumnName("forecolor10");
entity.Property(e => e.Forecolor2).HasMaxLength(50).IsUnicode(false).HasColumnName("forecolor2");
entity.Property(e => e.Forecolor3).HasMaxLength(50).IsUnicode(false).HasColumnName("forecolor3");
entity.Property(e => e.Forecolor4).HasMaxLength(50).IsUnicode(false).HasColumnName("forecolor4");
entity.Property(e => e.Forecolor5).HasMaxLength(50).IsUnicode(false).HasColumnName("forecolor5");
entity.Property(e => e.Forecolor6).HasMaxLength(50).IsUnicode(false).HasColumnName("forecolor6");
entity.Property(e => e.Forecolor7).HasMaxLength(50).IsUnicode(false).HasColumnName("forecolor7");
entity.Property(e => e.Forecolor8).HasMaxLength(50).IsUnicode(false).HasColumnName("forecolor8");
entity.Property(e => e.Forecolor9).HasMaxLength(50).IsUnicode(false).HasColumnName("forecolor9");
// Only the column name is set here, so the column type follows from the property's own CLR type.
entity.Property(e => e.Ismandatory).HasColumnName("ismandatory");
// The ten option columns, like the title below, each allow at most 30 non-Unicode characters.
entity.Property(e => e.Option1).HasMaxLength(30).IsUnicode(false).HasColumnName("option1");
entity.Property(e => e.Option10).HasMaxLength(30).IsUnicode(false).HasColumnName("option10");
entity.Property(e => e.Option2).HasMaxLength(30).IsUnicode(false).HasColumnName("option2");
entity.Property(e => e.Option3).HasMaxLength(30).IsUnicode(false).HasColumnName("option3");
entity.Property(e => e.Option4).HasMaxLength(30).IsUnicode(false).HasColumnName("option4");
entity.Property(e => e.Option5).HasMaxLength(30).IsUnicode(false).HasColumnName("option5");
entity.Property(e => e.Option6).HasMaxLength(30).IsUnicode(false).HasColumnName("option6");
entity.Property(e => e.Option7).HasMaxLength(30).IsUnicode(false).HasColumnName("option7");
entity.Property(e => e.Option8).HasMaxLength(30).IsUnicode(false).HasColumnName("option8");
entity.Property(e => e.Option9).HasMaxLength(30).IsUnicode(false).HasColumnName("option9");
entity.Property(e => e.Title).HasMaxLength(30).IsUnicode(false).HasColumnName("title");
}
}
