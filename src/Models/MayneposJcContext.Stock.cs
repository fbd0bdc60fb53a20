/*
 * Describes to Entity Framework Core how the Stock entity maps onto the SQL Server table "stock":
 * its primary key, a unique index, and each column's name, SQL type, length, required flag and
 * database default. The method only adds settings to the builder it is given and never touches
 * data, so its settings take effect only while the model is being built. Column types and lengths
 * here must match the real table, because EF uses them for parameters, queries and migrations.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LanroNia.Models
{
    public partial class MayneposJcContext : DbContext
    {
        private static void ConfigureStock(EntityTypeBuilder<Stock> entity)
        {
            // The key constraint gets an explicit name so that generated migrations refer to the
            // constraint by that name rather than one EF would make up.
            entity.HasKey(e => e.Id)
                .HasName("PK_Stock_1");

            // Without this, EF would name the table after the entity type or its DbSet rather than
            // the lowercase "stock".
            entity.ToTable("stock");

            // Allows each plu only once per branch, while the same plu may appear in other
            // branches. Inserting a second row with the same pair makes SaveChanges throw a
            // DbUpdateException. Both columns are required, so neither can be null in the pair.
            entity.HasIndex(e => new { e.Branchcode, e.Plu }, "IX_stock")
                .IsUnique();

            // SQL Server generates the id on insert, and EF reads the new value back into the
            // entity after SaveChanges.
            entity.Property(e => e.Id)
                .HasColumnName("id")
                .UseIdentityColumn();

            // decimal(9, 3) holds up to 999999.999. A database default applies only when EF leaves
            // the column out of the INSERT. EF does that when the property still holds its CLR
            // default, such as 0 for a non-nullable decimal.
            entity.Property(e => e.Avgcost)
                .HasColumnName("avgcost")
                .HasColumnType("decimal(9, 3)")
                .HasDefaultValueSql("((0))");

            // IsUnicode(false) makes this varchar(10) rather than nvarchar. IsRequired makes it
            // NOT NULL.
            entity.Property(e => e.Branchcode)
                .IsRequired()
                .HasColumnName("branchcode")
                .HasMaxLength(10)
                .IsUnicode(false);

            entity.Property(e => e.Casecost)
                .HasColumnName("casecost")
                .HasColumnType("decimal(11, 2)");

            // Scale 0 stores whole numbers only. If the property is a non-nullable decimal,
            // setting it to 0 equals the CLR default, so EF omits the column and the new row gets
            // 1 instead.
            entity.Property(e => e.Caseqty)
                .HasColumnName("caseqty")
                .HasColumnType("decimal(8, 0)")
                .HasDefaultValueSql("((1))");

            entity.Property(e => e.Comment1)
                .HasColumnName("comment1")
                .HasMaxLength(30)
                .IsUnicode(false);

            entity.Property(e => e.Comment2)
                .HasColumnName("comment2")
                .HasMaxLength(30)
                .IsUnicode(false);

            entity.Property(e => e.Comment3)
                .HasColumnName("comment3")
                .HasMaxLength(30)
                .IsUnicode(false);

            entity.Property(e => e.Condiment1)
                .HasColumnName("condiment1")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Condiment2)
                .HasColumnName("condiment2")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Condiment3)
                .HasColumnName("condiment3")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Condiment4)
                .HasColumnName("condiment4")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Condiment5)
                .HasColumnName("condiment5")
                .HasColumnType("decimal(4, 0)");

            // Cost keeps three decimal places while casecost above keeps two. For example, 12.345
            // fits here but not exactly in casecost.
            entity.Property(e => e.Cost)
                .HasColumnName("cost")
                .HasColumnType("decimal(11, 3)");

            entity.Property(e => e.Custpts)
                .HasColumnName("custpts")
                .HasColumnType("decimal(3, 0)");

            entity.Property(e => e.Dept)
                .IsRequired()
                .HasColumnName("dept")
                .HasMaxLength(10)
                .IsUnicode(false);

            entity.Property(e => e.Desc)
                .IsRequired()
                .HasColumnName("desc")
                .HasMaxLength(30)
                .IsUnicode(false);

            // No column type is given, so the SQL type comes from the property's CLR type.
            entity.Property(e => e.Expiry)
                .HasColumnName("expiry")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Groupid)
                .HasColumnName("groupid")
                .HasMaxLength(10)
                .IsUnicode(false);

            // When EF omits this value on insert, the row receives the database server's current
            // time, not the client's time.
            entity.Property(e => e.Importdate)
                .HasColumnName("importdate")
                .HasColumnType("datetime")
                .HasDefaultValueSql("(getdate())");

            entity.Property(e => e.Kitchen)
                .HasColumnName("kitchen")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Labelprn)
                .HasColumnName("labelprn")
                .HasMaxLength(56)
                .IsUnicode(false);

            entity.Property(e => e.Location)
                .HasColumnName("location")
                .HasMaxLength(30)
                .IsUnicode(false);

            entity.Property(e => e.Loyalty)
                .HasColumnName("loyalty")
                .HasDefaultValueSql("((1))");

            entity.Property(e => e.Loypoints)
                .HasColumnName("loypoints")
                .HasColumnType("decimal(8, 0)");

            entity.Property(e => e.Lweighable)
                .HasColumnName("lweighable")
                .HasDefaultValueSql("((0))");

            // Masterplu has the same length as plu, so any plu value also fits here.
            entity.Property(e => e.Masterplu)
                .IsRequired()
                .HasColumnName("masterplu")
                .HasMaxLength(35)
                .IsUnicode(false);

            entity.Property(e => e.Max)
                .HasColumnName("max")
                .HasColumnType("decimal(8, 0)")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Maxdisc)
                .HasColumnName("maxdisc")
                .HasColumnType("decimal(7, 2)")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Min)
                .HasColumnName("min")
                .HasColumnType("decimal(8, 0)")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Mixmatch)
                .HasColumnName("mixmatch")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Nontaxable)
                .HasColumnName("nontaxable")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Noreturn)
                .HasColumnName("noreturn")
                .HasDefaultValueSql("((0))");

            // decimal(18, 4) allows up to 14 digits before the point, for example
            // 12345678901234.5678.
            entity.Property(e => e.Nweight)
                .HasColumnName("nweight")
                .HasColumnType("decimal(18, 4)")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Nwsbcolour)
                .HasColumnName("nwsbcolour")
                .HasColumnType("decimal(8, 0)")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Nwsfcolour)
                .HasColumnName("nwsfcolour")
                .HasColumnType("decimal(8, 0)")
                .HasDefaultValueSql("((0))");

            // The legacy SQL Server text type has no length limit set here, unlike the varchar
            // comment columns.
            entity.Property(e => e.Opcomment)
                .HasColumnName("opcomment")
                .HasColumnType("text");

            entity.Property(e => e.Photo)
                .HasColumnName("photo")
                .HasMaxLength(64)
                .IsUnicode(false);

            entity.Property(e => e.Plu)
                .IsRequired()
                .HasColumnName("plu")
                .HasMaxLength(35)
                .IsUnicode(false);

            // The three price columns share decimal(11, 2), so each holds up to 999999999.99, and
            // each defaults to 0 when left unset.
            entity.Property(e => e.Price1)
                .HasColumnName("price1")
                .HasColumnType("decimal(11, 2)")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Price2)
                .HasColumnName("price2")
                .HasColumnType("decimal(11, 2)")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Price3)
                .HasColumnName("price3")
                .HasColumnType("decimal(11, 2)")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Pshift1)
                .HasColumnName("pshift1")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Pshift2)
                .HasColumnName("pshift2")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Pshift3)
                .HasColumnName("pshift3")
                .HasColumnType("decimal(4, 0)");

            // decimal(7, 4) leaves three digits before the point, so the largest value is
            // 999.9999. A quantity of 1000 will not fit.
            entity.Property(e => e.Qty1)
                .HasColumnName("qty1")
                .HasColumnType("decimal(7, 4)")
                .HasDefaultValueSql("((1))");

            entity.Property(e => e.Qty2)
                .HasColumnName("qty2")
                .HasColumnType("decimal(7, 4)")
                .HasDefaultValueSql("((1))");

            entity.Property(e => e.Qty3)
                .HasColumnName("qty3")
                .HasColumnType("decimal(7, 4)")
                .HasDefaultValueSql("((1))");

            // This is a string column with the SQL default ((1)), so SQL Server converts it and
            // stores the text "1". That default applies when the property is null at insert,
            // because EF then omits the column.
            entity.Property(e => e.Qtydes1)
                .HasColumnName("qtydes1")
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasDefaultValueSql("((1))");

            entity.Property(e => e.Qtydes2)
                .HasColumnName("qtydes2")
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasDefaultValueSql("((1))");

            entity.Property(e => e.Qtydes3)
                .HasColumnName("qtydes3")
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasDefaultValueSql("((1))");

            entity.Property(e => e.Qtydes4)
                .HasColumnName("qtydes4")
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasDefaultValueSql("((1))");

            entity.Property(e => e.Qtydes5)
                .HasColumnName("qtydes5")
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasDefaultValueSql("((1))");

            entity.Property(e => e.Question1)
                .HasColumnName("question1")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Question2)
                .HasColumnName("question2")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Question3)
                .HasColumnName("question3")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Recipe)
                .HasColumnName("recipe")
                .HasDefaultValueSql("((0))");

            // Saleslabel is required, while labelprn above has the same length of 56 but may be
            // null.
            entity.Property(e => e.Saleslabel)
                .IsRequired()
                .HasColumnName("saleslabel")
                .HasMaxLength(56)
                .IsUnicode(false);

            // decimal(2, 0) limits serialmin and serialmax to whole numbers from -99 to 99.
            entity.Property(e => e.Serialmax)
                .HasColumnName("serialmax")
                .HasColumnType("decimal(2, 0)")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Serialmin)
                .HasColumnName("serialmin")
                .HasColumnType("decimal(2, 0)")
                .HasDefaultValueSql("((0))");

            // This default is a constant rather than SQL. Because it equals the CLR default false,
            // an unset Serialtrack still ends up false in the row.
            entity.Property(e => e.Serialtrack)
                .HasColumnName("serialtrack")
                .HasDefaultValue(false);

            // The column name is mixed case ("stockQty"), unlike the other lowercase names, and it
            // must be written exactly like this. decimal(11, 4) holds up to 9999999.9999.
            entity.Property(e => e.StockQty)
                .HasColumnName("stockQty")
                .HasColumnType("decimal(11, 4)")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Supp)
                .HasColumnName("supp")
                .HasMaxLength(10)
                .IsUnicode(false);

            // Suppcode is required with 20 characters, while supp above is optional and limited to
            // 10.
            entity.Property(e => e.Suppcode)
                .IsRequired()
                .HasColumnName("suppcode")
                .HasMaxLength(20)
                .IsUnicode(false);

            entity.Property(e => e.Varitem)
                .HasColumnName("varitem")
                .HasDefaultValueSql("((0))");

            entity.Property(e => e.Vatcode)
                .IsRequired()
                .HasColumnName("vatcode")
                .HasMaxLength(10)
                .IsUnicode(false);

            // decimal(4, 2) caps the rate at 99.99. A value such as 20.00 fits, but 100.00 does
            // not.
            entity.Property(e => e.Vatrate)
                .HasColumnName("vatrate")
                .HasColumnType("decimal(4, 2)")
                .HasDefaultValueSql("((0))");
        }
    }
}
