/*
 * Maps the VSale entity onto the database view vSales for Entity Framework Core as a keyless,
 * query-only type. The single static method receives the entity builder and configures each
 * property in turn. For each property it sets the column name. It also sets either a varchar
 * length for strings or an exact SQL type for decimals and dates. It keeps no state of its own,
 * and it only has effect while the model is being built, because that is the only time the builder
 * it receives exists.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LanroNia.Models
{
    public partial class MayneposJcContext : DbContext
    {
        /// <summary>
        /// Configures the builder it is given in place and returns nothing; every setting below is
        /// independent of the others, so their order does not matter.
        /// </summary>
        private static void ConfigureVSale(EntityTypeBuilder<VSale> entity)
        {
            // Without a key EF Core does not track these rows, so they can be read by queries but
            // not inserted, updated or deleted through SaveChanges; rows identical in every column
            // still come back as separate objects.
            entity.HasNoKey();

            // ToView marks the source as a view, so migrations do not create a table for it; the
            // view must already exist with the column names given below.
            entity.ToView("vSales");

            // Each string property follows this pattern: HasMaxLength with IsUnicode(false) maps
            // to varchar(n), here varchar(20), and HasColumnName pins the lowercase column name so
            // renaming the C# property does not change the SQL.
            entity.Property(e => e.Acccode)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("acccode");

            entity.Property(e => e.Accref)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("accref");

            entity.Property(e => e.Branch)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("branch");

            // Precision and scale bound the values: decimal(9, 2) has seven digits before the
            // point, so the largest value it holds is 9999999.99.
            entity.Property(e => e.Cashback)
                .HasColumnType("decimal(9, 2)")
                .HasColumnName("cashback");

            entity.Property(e => e.Change)
                .HasColumnType("decimal(7, 2)")
                .HasColumnName("change");

            // decimal(2, 0) holds whole numbers only, from -99 to 99.
            entity.Property(e => e.Charge)
                .HasColumnType("decimal(2, 0)")
                .HasColumnName("charge");

            entity.Property(e => e.Condiment1)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("condiment1");

            entity.Property(e => e.Condiment2)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("condiment2");

            entity.Property(e => e.Condiment3)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("condiment3");

            // Unlike condiment1 to condiment3 at 20 characters, condiment4 and condiment5 are
            // single-character varchar(1) columns.
            entity.Property(e => e.Condiment4)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("condiment4");

            entity.Property(e => e.Condiment5)
                .HasMaxLength(1)
                .IsUnicode(false)
                .HasColumnName("condiment5");

            // cost keeps three decimal places, one more than money columns such as totalprice, so
            // a value like 12.345 is held exactly here.
            entity.Property(e => e.Cost)
                .HasColumnType("decimal(18, 3)")
                .HasColumnName("cost");

            entity.Property(e => e.Ctaxcodes)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("ctaxcodes");

            // No column type is given, so EF Core derives the SQL type from the CLR type of the
            // property; only the column name is fixed.
            entity.Property(e => e.Ctransref).HasColumnName("ctransref");

            entity.Property(e => e.Cuid).HasColumnName("cuid");

            entity.Property(e => e.Custcode)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("custcode");

            // ddate is a datetime column, while dtime below is mapped separately as an
            // eight-character string.
            entity.Property(e => e.Ddate)
                .HasColumnType("datetime")
                .HasColumnName("ddate");

            entity.Property(e => e.Discamount)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("discamount");

            entity.Property(e => e.Discreason)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("discreason");

            entity.Property(e => e.Dtime)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("dtime");

            entity.Property(e => e.Exportdate)
                .HasColumnType("datetime")
                .HasColumnName("exportdate");

            entity.Property(e => e.Freetext1)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("freetext1");

            entity.Property(e => e.Freetext2)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("freetext2");

            entity.Property(e => e.Freetext3)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("freetext3");

            // numeric(10, 0) is the same SQL type as decimal(10, 0), holding integers of up to ten
            // digits.
            entity.Property(e => e.Istatus)
                .HasColumnType("numeric(10, 0)")
                .HasColumnName("istatus");

            entity.Property(e => e.Itemdesc)
                .HasMaxLength(30)
                .IsUnicode(false)
                .HasColumnName("itemdesc");

            entity.Property(e => e.Lastsynchdate)
                .HasColumnType("datetime")
                .HasColumnName("lastsynchdate");

            entity.Property(e => e.Lastupdated)
                .HasColumnType("datetime")
                .HasColumnName("lastupdated");

            // Like ctransref and cuid, these columns rely on the default mapping for the
            // property's CLR type.
            entity.Property(e => e.Lcompleted).HasColumnName("lcompleted");

            entity.Property(e => e.Lexport).HasColumnName("lexport");

            entity.Property(e => e.Loycode)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("loycode");

            // decimal(10, 0) keeps no fraction, so loypoints is a whole number of up to ten
            // digits.
            entity.Property(e => e.Loypoints)
                .HasColumnType("decimal(10, 0)")
                .HasColumnName("loypoints");

            entity.Property(e => e.Lprinted).HasColumnName("lprinted");

            entity.Property(e => e.Lrecipe).HasColumnName("lrecipe");

            entity.Property(e => e.Mixamount)
                .HasColumnType("decimal(7, 2)")
                .HasColumnName("mixamount");

            entity.Property(e => e.Mixmatch)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("mixmatch");

            entity.Property(e => e.Ncourse).HasColumnName("ncourse");

            entity.Property(e => e.Ndeposit)
                .HasColumnType("decimal(7, 2)")
                .HasColumnName("ndeposit");

            // nlineno, like istatus and pricelvl, is numeric(10, 0) and therefore integral.
            entity.Property(e => e.Nlineno)
                .HasColumnType("numeric(10, 0)")
                .HasColumnName("nlineno");

            entity.Property(e => e.Nredmpts)
                .HasColumnType("numeric(10, 0)")
                .HasColumnName("nredmpts");

            entity.Property(e => e.Nseat).HasColumnName("nseat");

            entity.Property(e => e.Nstdprice)
                .HasColumnType("decimal(9, 2)")
                .HasColumnName("nstdprice");

            entity.Property(e => e.Nvoreason)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("nvoreason");

            entity.Property(e => e.Operatorid)
                .HasMaxLength(20)
                .IsUnicode(false)
                .HasColumnName("operatorid");

            // plu allows up to 35 characters, longer than most other code columns here, which are
            // 10 or 20.
            entity.Property(e => e.Plu)
                .HasMaxLength(35)
                .IsUnicode(false)
                .HasColumnName("plu");

            entity.Property(e => e.Pricechg)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("pricechg");

            entity.Property(e => e.Pricelvl)
                .HasColumnType("numeric(10, 0)")
                .HasColumnName("pricelvl");

            entity.Property(e => e.Printed).HasColumnName("printed");

            entity.Property(e => e.Q1)
                .HasColumnType("decimal(10, 0)")
                .HasColumnName("q1");

            entity.Property(e => e.Q2)
                .HasColumnType("decimal(10, 0)")
                .HasColumnName("q2");

            entity.Property(e => e.Q3)
                .HasColumnType("decimal(10, 0)")
                .HasColumnName("q3");

            // decimal(7, 4) keeps four decimal places but leaves only three integer digits, so qty
            // ranges up to 999.9999; unitqty below uses the same type.
            entity.Property(e => e.Qty)
                .HasColumnType("decimal(7, 4)")
                .HasColumnName("qty");

            entity.Property(e => e.Qtydes)
                .HasMaxLength(8)
                .IsUnicode(false)
                .HasColumnName("qtydes");

            entity.Property(e => e.Refdreason)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("refdreason");

            // serialnum is the widest string column in this view at 48 characters.
            entity.Property(e => e.Serialnum)
                .HasMaxLength(48)
                .IsUnicode(false)
                .HasColumnName("serialnum");

            entity.Property(e => e.Shiftdisc)
                .HasColumnType("decimal(7, 2)")
                .HasColumnName("shiftdisc");

            entity.Property(e => e.Shifttable)
                .HasColumnType("decimal(4, 0)")
                .HasColumnName("shifttable");

            entity.Property(e => e.Terminal)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("terminal");

            entity.Property(e => e.Totalprice)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("totalprice");

            // transno holds up to eight whole digits, at most 99999999, with no fractional part.
            entity.Property(e => e.Transno)
                .HasColumnType("decimal(8, 0)")
                .HasColumnName("transno");

            entity.Property(e => e.Type)
                .HasMaxLength(2)
                .IsUnicode(false)
                .HasColumnName("type");

            entity.Property(e => e.Unitprice)
                .HasColumnType("decimal(18, 2)")
                .HasColumnName("unitprice");

            entity.Property(e => e.Unitqty)
                .HasColumnType("decimal(7, 4)")
                .HasColumnName("unitqty");

            // vatamount has nine integer digits and two decimals, so it holds up to 999999999.99.
            entity.Property(e => e.Vatamount)
                .HasColumnType("decimal(11, 2)")
                .HasColumnName("vatamount");

            // This is the last configured property; any VSale property not listed in this method
            // is still mapped by EF Core convention, to a column named after the property.
            entity.Property(e => e.Vatcode)
                .HasMaxLength(10)
                .IsUnicode(false)
                .HasColumnName("vatcode");
        }
    }
}
