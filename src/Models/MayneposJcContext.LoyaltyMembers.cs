/*
 * Maps three loyalty record types (members, point redemptions and referrals) onto existing SQL
 * tables using the Entity Framework Core fluent API. Each static method takes the builder for one
 * entity and sets its primary key constraint name, table name, indexes, column names and, where
 * needed, column types. The methods share no state and each touches a different entity, so the
 * order they are called in does not matter.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace LanroNia.Models
{
    public partial class MayneposJcContext : DbContext
    {
         private static void ConfigureLoyaltymember(EntityTypeBuilder<Loyaltymember> entity)
         {
            // Naming the key constraint explicitly keeps the model in step with the constraint
            // name already in the database.
            entity.HasKey(e => e.Loyaltymemberid)
                .HasName("PK__loyaltym__01EC8AAA90DDE7E0");

            entity.ToTable("loyaltymember");

            // Unique, so inserting a second member with an existing membership number fails on
            // save.
            entity.HasIndex(e => e.Membershipno, "IX_loyaltymember")
                .IsUnique();

            // Not unique, but since membership number alone is unique, each pair is unique in
            // practice.
            entity.HasIndex(e => new { e.Custuniqueid, e.Membershipno }, "IX_loyaltymember1");

            entity.Property(e => e.Loyaltymemberid).HasColumnName("loyaltymemberid");

            // If Active is a non-nullable bool, false on insert counts as unset, so the database
            // stores true.
            entity.Property(e => e.Active)
                .HasColumnName("active")
                .HasDefaultValue(true);

            entity.Property(e => e.Currbalance).HasColumnName("currbalance");

            entity.Property(e => e.Custuniqueid).HasColumnName("custuniqueid");

            entity.Property(e => e.Membershipno).HasColumnName("membershipno");

            entity.Property(e => e.Planid).HasColumnName("planid");

            entity.Property(e => e.Pointstod).HasColumnName("pointstod");

            entity.Property(e => e.Redemptiontod).HasColumnName("redemptiontod");

            entity.Property(e => e.Startdate)
                .HasColumnName("startdate")
                .HasColumnType("datetime");
         }

         private static void ConfigureLoyaltyredeemtran(EntityTypeBuilder<Loyaltyredeemtran> entity)
         {
            entity.HasKey(e => e.Loyaltyredeemtransid)
                .HasName("PK__loyaltyr__E9BEEE45BAD5F0C7");

            entity.ToTable("loyaltyredeemtrans");

            // Stops one customer from recording two redemptions against the same transaction
            // reference.
            entity.HasIndex(e => new { e.Custuniqueid, e.Ctransref }, "IX_loyaltyRedeemTrans")
                .IsUnique();

            entity.Property(e => e.Loyaltyredeemtransid).HasColumnName("loyaltyredeemtransid");

            entity.Property(e => e.Ctransref).HasColumnName("ctransref");

            entity.Property(e => e.Custuniqueid).HasColumnName("custuniqueid");

            entity.Property(e => e.Redeemdate)
                .HasColumnName("redeemdate")
                .HasColumnType("datetime");

            entity.Property(e => e.Redeempoints).HasColumnName("redeempoints");

            // Only two decimal places are kept.
            entity.Property(e => e.Redeemvalue)
                .HasColumnName("redeemvalue")
                .HasColumnType("decimal(18, 2)");
         }

         private static void ConfigureLoyaltyreferrer(EntityTypeBuilder<Loyaltyreferrer> entity)
         {
            entity.HasKey(e => e.Loyaltyreferrerid)
                .HasName("PK__loyaltyr__9A6D34329837C6E9");

            entity.ToTable("loyaltyreferrer");

            entity.HasIndex(e => e.Referredby, "IX_loyaltyreferrer");

            // Stops the same referral from being recorded twice.
            entity.HasIndex(e => new { e.Custuniqueid, e.Membershipno, e.Referredby }, "IX_loyaltyreferrer1")
                .IsUnique();

            entity.Property(e => e.Loyaltyreferrerid).HasColumnName("loyaltyreferrerid");

            entity.Property(e => e.Custuniqueid).HasColumnName("custuniqueid");

            entity.Property(e => e.Membershipno).HasColumnName("membershipno");

            entity.Property(e => e.Pointdue).HasColumnName("pointdue");

            entity.Property(e => e.Processed).HasColumnName("processed");

            // Stored as varchar(35), so longer values fail on save.
            entity.Property(e => e.Referredby)
                .HasMaxLength(35)
                .IsUnicode(false)
                .HasColumnName("referredby");
         }
    }
}
