/*
 * Maps two loyalty entities onto their SQL tables through the EF Core fluent API: one row per
 * points transaction, and one row per customer and beneficiary redemption. Each static method
 * takes an entity builder and sets its key, table, indexes and column shapes, and has effect only
 * when called during model building.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Microsoft.Extensions.Configuration;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    private static void ConfigureLoyaltytran(EntityTypeBuilder<Loyaltytran> entity)
    {
        entity.HasKey(e => e.Loyaltytransid).HasName("PK__loyaltyt__D8FB3E990B938E67");

        entity.ToTable("loyaltytrans");

        // Column order matters: queries filtering on Custuniqueid can seek this index, while a
        // filter on Cardnumber alone cannot.
        entity.HasIndex(e => new { e.Custuniqueid, e.Membershipno, e.Cardnumber }, "IX_loyaltytrans1");

        entity.HasIndex(e => e.Receiptnum, "IX_loyaltytrans_recno");

        entity.Property(e => e.Loyaltytransid).HasColumnName("loyaltytransid");
        // decimal(11, 2) allows 9 integer digits, so the largest amount is 999999999.99.
        entity.Property(e => e.Amount)
            .HasColumnType("decimal(11, 2)")
            .HasColumnName("amount");
        entity.Property(e => e.Beneficiaryid).HasColumnName("beneficiaryid");
        entity.Property(e => e.Branchcode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("branchcode");
        entity.Property(e => e.Cardnumber)
            .HasMaxLength(35)
            .IsUnicode(false)
            .HasColumnName("cardnumber");
        entity.Property(e => e.Ctransref).HasColumnName("ctransref");
        entity.Property(e => e.Custuniqueid).HasColumnName("custuniqueid");
        entity.Property(e => e.Earneddate)
            .HasColumnType("datetime")
            .HasColumnName("earneddate");
        entity.Property(e => e.Loyaltypoint).HasColumnName("loyaltypoint");
        entity.Property(e => e.Membershipno).HasColumnName("membershipno");
        // EF leaves this column out of an INSERT when the value is the CLR default false, so the
        // database default fills it.
        entity.Property(e => e.Processed)
            .HasDefaultValue(false)
            .HasColumnName("processed");
        entity.Property(e => e.Receiptnum)
            .HasMaxLength(35)
            .IsUnicode(false)
            .HasColumnName("receiptnum");
        entity.Property(e => e.Terminal)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("terminal");
        // With no HasColumnName, the column name follows the property name by convention.
        entity.Property(e => e.TransactionType)
            .HasMaxLength(10)
            .IsUnicode(false);
    }

    private static void ConfigureLoybeneficiaryredeem(EntityTypeBuilder<Loybeneficiaryredeem> entity)
    {
        entity.HasKey(e => e.Loybeneficiaryredeemid).HasName("PK__loybenef__8EF0545BA32CDAC3");

        entity.ToTable("loybeneficiaryredeem");

        // The unique index allows at most one redemption row per customer and beneficiary pair,
        // and a duplicate fails on SaveChanges.
        entity.HasIndex(e => new { e.Custuniqueid, e.Beneficiaryid }, "IX_loybeneficiaryredeem").IsUnique();

        entity.Property(e => e.Loybeneficiaryredeemid).HasColumnName("loybeneficiaryredeemid");
        entity.Property(e => e.Beneficiaryid).HasColumnName("beneficiaryid");
        entity.Property(e => e.Custuniqueid).HasColumnName("custuniqueid");
        entity.Property(e => e.Redeemdate)
            .HasColumnType("datetime")
            .HasColumnName("redeemdate");
        entity.Property(e => e.Redeempoints).HasColumnName("redeempoints");
        // Redeemvalue is wider than the transaction Amount's decimal(11, 2).
        entity.Property(e => e.Redeemvalue)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("redeemvalue");
    }
}
