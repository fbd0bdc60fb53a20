/*
 * Maps the Allstock entity onto the "allstock" table as part of the partial MayneposJcContext,
 * setting its composite key, each column name, the string lengths and Unicode setting, and the
 * decimal precision and scale. ConfigureAllstock keeps no state and only records settings on the
 * builder it is given. It has to be called with the Allstock builder while the model is being
 * built for any of these settings to take effect.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LanroNia.Models
{
    public partial class MayneposJcContext : DbContext
    {

        /// <summary>
        /// Each chained call refines one property's mapping and overrides EF Core's conventions for
        /// it. Properties that are left out here fall back to the default mapping for their CLR
        /// type.
        /// </summary>
        private static void ConfigureAllstock(EntityTypeBuilder<Allstock> entity)
        {
            // Rows are unique per Branchcode and Plu pair, so the same PLU can appear once for
            // each branch. A key lookup such as Find needs both values, in this order. HasName
            // only fixes the primary key constraint's name in the generated schema.
            entity.HasKey(p => new { p.Branchcode, p.Plu })
                .HasName("PK_allstock_1");

            // Without this call the table name would come from convention, the DbSet or class
            // name, rather than the lowercase "allstock".
            entity.ToTable("allstock");

            // IsUnicode(false) maps to a non-Unicode varchar column. The length of 10 is part of
            // the key, so any column that refers to Branchcode must match it.
            entity.Property(e => e.Branchcode)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("branchcode");

            entity.Property(e => e.Plu)
                .HasMaxLength(14)
                .IsUnicode(false)
                .HasColumnName("plu");

            // Precision 9 with scale 3 leaves six digits before the point. For example, 123456.789
            // fits, but 1234567 overflows the column when saved.
            entity.Property(e => e.Avgcost)
                .HasColumnType("decimal(9, 3)")
                .HasColumnName("avgcost");

            entity.Property(e => e.Casecost)
                .HasColumnType("decimal(11, 2)")
                .HasColumnName("casecost");

            // A scale of 0 stores whole numbers only, up to 99999999, so any fractional part of
            // the CLR decimal does not survive the round trip.
            entity.Property(e => e.Caseqty)
                .HasColumnType("decimal(8, 0)")
                .HasColumnName("caseqty");

            entity.Property(e => e.Comment1)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("comment1");

            entity.Property(e => e.Comment2)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("comment2");

            entity.Property(e => e.Comment3)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("comment3");

            entity.Property(e => e.Condiment1)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("condiment1");

            entity.Property(e => e.Condiment2)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("condiment2");

            entity.Property(e => e.Condiment3)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("condiment3");

            entity.Property(e => e.Cost)
                .HasColumnType("decimal(11, 3)")
                .HasColumnName("cost");

            entity.Property(e => e.Custpts)
                .HasColumnType("decimal(3, 0)")
                .HasColumnName("custpts");

            entity.Property(e => e.Dept)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("dept");

            // "desc" is an SQL keyword. EF Core delimits identifiers in the SQL it generates, but
            // hand-written SQL against this table must quote this column.
            entity.Property(e => e.Desc)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("desc");

            // No column type is given, so the type comes from the provider's default for the
            // property's CLR type. Only the name is fixed here.
            entity.Property(e => e.Expiry).HasColumnName("expiry");

            entity.Property(e => e.Groupid)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("groupid");

            // Id is not part of the key. The database is expected to supply its value on insert,
            // and EF Core reads the value back after SaveChanges. Entity identity still rests on
            // Branchcode and Plu.
            entity.Property(e => e.Id)
                .ValueGeneratedOnAdd()
                .HasColumnName("id");

            entity.Property(e => e.Kitchen)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("kitchen");

            entity.Property(e => e.Labelprn)
                .HasMaxLength(56)
                .IsUnicode(false)
                .HasColumnName("labelprn");

            entity.Property(e => e.Location)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("location");

            entity.Property(e => e.Loyalty).HasColumnName("loyalty");

            entity.Property(e => e.Loypoints)
                .HasColumnType("decimal(8, 0)")
                .HasColumnName("loypoints");

            entity.Property(e => e.Lweighable).HasColumnName("lweighable");

            entity.Property(e => e.Masterplu)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("masterplu");

            entity.Property(e => e.Max)
                .HasColumnType("decimal(8, 0)")
                .HasColumnName("max");

            entity.Property(e => e.Maxdisc)
                .HasColumnType("decimal(7, 2)")
                .HasColumnName("maxdisc");

            entity.Property(e => e.Min)
                .HasColumnType("decimal(8, 0)")
                .HasColumnName("min");

            entity.Property(e => e.Mixmatch)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("mixmatch");

            entity.Property(e => e.Nontaxable).HasColumnName("nontaxable");

            entity.Property(e => e.Noreturn).HasColumnName("noreturn");

            // Scale 4 keeps weights to four decimal places. For example, 1.23456 is stored with
            // only four of its five decimals.
            entity.Property(e => e.Nweight)
                .HasColumnType("decimal(18, 4)")
                .HasColumnName("nweight");

            entity.Property(e => e.Nwsbcolour)
                .HasColumnType("decimal(8, 0)")
                .HasColumnName("nwsbcolour");

            entity.Property(e => e.Nwsfcolour)
                .HasColumnType("decimal(8, 0)")
                .HasColumnName("nwsfcolour");

            // The "text" type sets no length limit, unlike the other string columns, which are
            // capped with HasMaxLength.
            entity.Property(e => e.Opcomment)
                .HasColumnType("text")
                .HasColumnName("opcomment");

            entity.Property(e => e.Photo)
                .HasMaxLength(64)
                .IsUnicode(false)
                .HasColumnName("photo");

            entity.Property(e => e.Price1)
                .HasColumnType("decimal(11, 2)")
                .HasColumnName("price1");

            entity.Property(e => e.Price2)
                .HasColumnType("decimal(11, 2)")
                .HasColumnName("price2");

            entity.Property(e => e.Price3)
                .HasColumnType("decimal(11, 2)")
                .HasColumnName("price3");

            entity.Property(e => e.Pshift1)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("pshift1");

            entity.Property(e => e.Pshift2)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("pshift2");

            entity.Property(e => e.Pshift3)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("pshift3");

            // Precision 7 with scale 4 leaves three digits before the point. The largest value is
            // 999.9999, so a quantity of 1000 overflows.
            entity.Property(e => e.Qty1)
                .HasColumnType("decimal(7, 4)")
                .HasColumnName("qty1");

            entity.Property(e => e.Qty2)
                .HasColumnType("decimal(7, 4)")
                .HasColumnName("qty2");

            entity.Property(e => e.Qty3)
                .HasColumnType("decimal(7, 4)")
                .HasColumnName("qty3");

            entity.Property(e => e.Qtydes1)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("qtydes1");

            entity.Property(e => e.Qtydes2)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("qtydes2");

            entity.Property(e => e.Qtydes3)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("qtydes3");

            entity.Property(e => e.Qtydes4)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("qtydes4");

            entity.Property(e => e.Qtydes5)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("qtydes5");

            entity.Property(e => e.Question1)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("question1");

            entity.Property(e => e.Question2)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("question2");

            entity.Property(e => e.Question3)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("question3");

            entity.Property(e => e.Recipe).HasColumnName("recipe");

            entity.Property(e => e.Saleslabel)
                .HasMaxLength(56)
                .IsUnicode(false)
                .HasColumnName("saleslabel");

            // decimal(2, 0) holds whole numbers from -99 to 99, and the same range applies to
            // Serialmax below.
            entity.Property(e => e.Serialmax)
                .HasColumnType("decimal(2, 0)")
                .HasColumnName("serialmax");

            entity.Property(e => e.Serialmin)
                .HasColumnType("decimal(2, 0)")
                .HasColumnName("serialmin");

            entity.Property(e => e.Serialtrack).HasColumnName("serialtrack");

            // The column name differs from the property name and breaks the lowercase pattern used
            // by the other columns. LINQ queries on Stock are translated to StockQty. Precision 11
            // with scale 4 allows up to 9999999.9999.
            entity.Property(e => e.Stock)
                .HasColumnType("decimal(11, 4)")
                .HasColumnName("StockQty");

            entity.Property(e => e.Supp)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("supp");

            entity.Property(e => e.Suppcode)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("suppcode");

            // A length of 10 matches the other code-like columns such as Dept, Supp and Groupid.
            entity.Property(e => e.Vatcode)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("vatcode");

            // Precision 4 with scale 2 stores values up to 99.99. For example, a rate of 20.00
            // fits, but 100.00 overflows on save.
            entity.Property(e => e.Vatrate)
                .HasColumnType("decimal(4, 2)")
                .HasColumnName("vatrate");
        }
    }
}
