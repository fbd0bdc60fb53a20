/*
 * Maps the keyless VwStock entity onto the database view "vwStock" through the EF Core fluent API.
 * It sets each property's column name and, where needed, its SQL decimal precision and scale,
 * maximum string length and non-Unicode storage. ConfigureVwStock only changes the builder it is
 * handed and is private and static. The mapping therefore takes effect only when this partial
 * context calls it while building the model. Because the entity has no key, EF Core can read its
 * rows but does not track them and cannot save changes to them.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

#nullable disable

namespace LanroNia.Models
{
    public partial class MayneposJcContext : DbContext
    {
        /// <summary>
        /// Only the mappings set here are configured explicitly. Properties left out keep EF Core's
        /// naming and type conventions.
        /// </summary>
        private static void ConfigureVwStock(EntityTypeBuilder<VwStock> entity)
        {
            // Without a key, queries return untracked objects, Find cannot be used, and
            // SaveChanges cannot insert, update or delete VwStock rows. Duplicate rows from the
            // view are returned as separate objects.
            entity.HasNoKey();

            // Entities mapped with ToView are not created or altered by migrations. The view must
            // already exist in the database with matching column names.
            entity.ToView("vwStock");
            // decimal(9, 3) keeps three digits after the point and six before, so the largest
            // value is 999999.999.
            entity.Property(e => e.Avgcost).HasColumnType("decimal(9, 3)").HasColumnName("avgcost");
            // HasMaxLength plus IsUnicode(false) gives varchar(10) instead of nvarchar. Query
            // parameters compared with this column then use the same non-Unicode type.
            entity.Property(e => e.Branchcode)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("branchcode");
            entity.Property(e => e.Casecost).HasColumnType("decimal(11, 2)").HasColumnName("casecost");
            // A scale of 0 holds whole numbers only, up to 99999999.
            entity.Property(e => e.Caseqty).HasColumnType("decimal(8, 0)").HasColumnName("caseqty");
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
            entity.Property(e => e.Condiment1).HasColumnType("decimal(4, 0)").HasColumnName("condiment1");
            entity.Property(e => e.Condiment2).HasColumnType("decimal(4, 0)").HasColumnName("condiment2");
            entity.Property(e => e.Condiment3).HasColumnType("decimal(4, 0)").HasColumnName("condiment3");
            entity.Property(e => e.Condiment4).HasColumnType("decimal(4, 0)").HasColumnName("condiment4");
            entity.Property(e => e.Condiment5).HasColumnType("decimal(4, 0)").HasColumnName("condiment5");
            entity.Property(e => e.Cost).HasColumnType("decimal(11, 3)").HasColumnName("cost");
            entity.Property(e => e.Custpts).HasColumnType("decimal(3, 0)").HasColumnName("custpts");
            entity.Property(e => e.Dept)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("dept");
            // The column name desc is a SQL keyword. The SQL Server provider wraps identifiers in
            // brackets, so the name works as written.
            entity.Property(e => e.Desc)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("desc");
            // No store type is set here, so the column type follows from the CLR type of Expiry by
            // convention. The same holds for the other properties mapped only by name, such as
            // Loyalty, Lweighable, Nontaxable and Noreturn.
            entity.Property(e => e.Expiry).HasColumnName("expiry");
            entity.Property(e => e.Groupid)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("groupid");
            // Marks id as generated by the database. On a keyless entity it is an ordinary column
            // and plays no part in identity resolution.
            entity.Property(e => e.Id).ValueGeneratedOnAdd().HasColumnName("id");
            // SQL Server datetime rounds to about a three-hundredth of a second and cannot hold
            // dates before 1753.
            entity.Property(e => e.Importdate).HasColumnType("datetime").HasColumnName("importdate");
            entity.Property(e => e.Kitchen).HasColumnType("decimal(4, 0)").HasColumnName("kitchen");
            entity.Property(e => e.Labelprn)
                .HasMaxLength(56)
                .IsUnicode(false)
                .HasColumnName("labelprn");
            entity.Property(e => e.Location)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("location");
            entity.Property(e => e.Loyalty).HasColumnName("loyalty");
            entity.Property(e => e.Loypoints).HasColumnType("decimal(8, 0)").HasColumnName("loypoints");
            entity.Property(e => e.Lweighable).HasColumnName("lweighable");
            entity.Property(e => e.Masterplu)
                .HasMaxLength(35)
                .IsUnicode(false)
                .HasColumnName("masterplu");
            entity.Property(e => e.Max).HasColumnType("decimal(8, 0)").HasColumnName("max");
            entity.Property(e => e.Maxdisc).HasColumnType("decimal(7, 2)").HasColumnName("maxdisc");
            entity.Property(e => e.Min).HasColumnType("decimal(8, 0)").HasColumnName("min");
            entity.Property(e => e.Mixmatch).HasColumnType("decimal(4, 0)").HasColumnName("mixmatch");
            entity.Property(e => e.Nontaxable).HasColumnName("nontaxable");
            entity.Property(e => e.Noreturn).HasColumnName("noreturn");
            // decimal(18, 4) allows fourteen whole digits and four decimal places.
            entity.Property(e => e.Nweight).HasColumnType("decimal(18, 4)").HasColumnName("nweight");
            entity.Property(e => e.Nwsbcolour).HasColumnType("decimal(8, 0)").HasColumnName("nwsbcolour");
            entity.Property(e => e.Nwsfcolour).HasColumnType("decimal(8, 0)").HasColumnName("nwsfcolour");
            // The text type has no length limit, so unlike the varchar columns nothing caps this
            // string.
            entity.Property(e => e.Opcomment)
                .HasColumnType("text")
                .HasColumnName("opcomment");
            entity.Property(e => e.Photo)
                .HasMaxLength(64)
                .IsUnicode(false)
                .HasColumnName("photo");
            entity.Property(e => e.Plu)
                .HasMaxLength(35)
                .IsUnicode(false)
                .HasColumnName("plu");
            entity.Property(e => e.Price1).HasColumnType("decimal(11, 2)").HasColumnName("price1");
            entity.Property(e => e.Price2).HasColumnType("decimal(11, 2)").HasColumnName("price2");
            entity.Property(e => e.Price3).HasColumnType("decimal(11, 2)").HasColumnName("price3");
            entity.Property(e => e.Pshift1).HasColumnType("decimal(4, 0)").HasColumnName("pshift1");
            entity.Property(e => e.Pshift2).HasColumnType("decimal(4, 0)").HasColumnName("pshift2");
            entity.Property(e => e.Pshift3).HasColumnType("decimal(4, 0)").HasColumnName("pshift3");
            // decimal(7, 4) leaves three whole digits, so the largest value is 999.9999. Qty2 and
            // Qty3 share this range.
            entity.Property(e => e.Qty1).HasColumnType("decimal(7, 4)").HasColumnName("qty1");
            entity.Property(e => e.Qty2).HasColumnType("decimal(7, 4)").HasColumnName("qty2");
            entity.Property(e => e.Qty3).HasColumnType("decimal(7, 4)").HasColumnName("qty3");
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
            entity.Property(e => e.Question1).HasColumnType("decimal(4, 0)").HasColumnName("question1");
            entity.Property(e => e.Question2).HasColumnType("decimal(4, 0)").HasColumnName("question2");
            entity.Property(e => e.Question3).HasColumnType("decimal(4, 0)").HasColumnName("question3");
            entity.Property(e => e.Recipe).HasColumnName("recipe");
            entity.Property(e => e.Saleslabel)
                .HasMaxLength(56)
                .IsUnicode(false)
                .HasColumnName("saleslabel");
            // decimal(2, 0) holds whole numbers from -99 to 99. Serialmin uses the same range.
            entity.Property(e => e.Serialmax).HasColumnType("decimal(2, 0)").HasColumnName("serialmax");
            entity.Property(e => e.Serialmin).HasColumnType("decimal(2, 0)").HasColumnName("serialmin");
            entity.Property(e => e.Serialtrack).HasColumnName("serialtrack");
            // decimal(11, 4) keeps four decimal places, so the largest value is 9999999.9999.
            entity.Property(e => e.Stock).HasColumnType("decimal(11, 4)").HasColumnName("stock");
            entity.Property(e => e.Supp)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("supp");
            entity.Property(e => e.Suppcode)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("suppcode");
            entity.Property(e => e.Varitem).HasColumnName("varitem");
            entity.Property(e => e.Vatcode)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("vatcode");
            // decimal(4, 2) leaves two whole digits, so the largest value is 99.99.
            entity.Property(e => e.Vatrate).HasColumnType("decimal(4, 2)").HasColumnName("vatrate");
        }
    }
}
