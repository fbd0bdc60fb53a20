/*
 * Maps the Layaway entity onto the "Layaway" table for Entity Framework Core, as a static helper
 * inside the partial context class. ConfigureLayaway receives the builder for Layaway and sets the
 * three-part key, the table name, and each property's column name, text length, encoding and SQL
 * type. It keeps no state, reads no data and touches only the builder it is given. Because it
 * works on an EntityTypeBuilder, it only has an effect while the model is being built.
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
        /// Takes the Layaway builder and applies each setting to it in turn. Every property here
        /// gets an explicit lower-case column name, so renaming a C# property does not move its
        /// column.
        /// </summary>
        private static void ConfigureLayaway(EntityTypeBuilder<Layaway> entity)
        {
            // The key is the combination of the three values, in this order. A lookup by key, such
            // as Find, needs all three values in that same order, and two rows may share a cuid if
            // their branch or terminal differs.
            entity.HasKey(e => new { e.Cuid, e.Branch, e.Terminal });

            entity.ToTable("Layaway");

            // Marks cuid as generated on insert. When it is left at its CLR default, EF Core lets
            // the database supply it and reads it back after saving. Branch and terminal get no
            // such setting, so the caller must fill them in.
            entity.Property(e => e.Cuid)
                .HasColumnName("cuid")
                .ValueGeneratedOnAdd();

            // Together, HasMaxLength(10) and IsUnicode(false) make a ten-character non-Unicode
            // text column. EF Core does not shorten longer strings, so those are left to the
            // database to reject.
            entity.Property(e => e.Branch)
                .HasColumnName("branch")
                .HasMaxLength(10)
                .IsUnicode(false);

            entity.Property(e => e.Terminal)
                .HasColumnName("terminal")
                .HasMaxLength(10)
                .IsUnicode(false);

            entity.Property(e => e.Acccode)
                .HasColumnName("acccode")
                .HasMaxLength(20)
                .IsUnicode(false);

            entity.Property(e => e.Accref)
                .HasColumnName("accref")
                .HasMaxLength(20)
                .IsUnicode(false);

            // Allows at most nine digits, two of them after the point, so the largest value is
            // 9,999,999.99.
            entity.Property(e => e.Cashback)
                .HasColumnName("cashback")
                .HasColumnType("decimal(9, 2)");

            // Seven digits with two after the point, so the value tops out at 99,999.99.
            entity.Property(e => e.Change)
                .HasColumnName("change")
                .HasColumnType("decimal(7, 2)");

            // Has no fractional digits, so only whole values from -99 to 99 fit.
            entity.Property(e => e.Charge)
                .HasColumnName("charge")
                .HasColumnType("decimal(2, 0)");

            entity.Property(e => e.Condiment1)
                .HasColumnName("condiment1")
                .HasMaxLength(20)
                .IsUnicode(false);

            entity.Property(e => e.Condiment2)
                .HasColumnName("condiment2")
                .HasMaxLength(20)
                .IsUnicode(false);

            entity.Property(e => e.Condiment3)
                .HasColumnName("condiment3")
                .HasMaxLength(20)
                .IsUnicode(false);

            entity.Property(e => e.Condiment4)
                .HasColumnName("condiment4")
                .HasMaxLength(20)
                .IsUnicode(false);

            entity.Property(e => e.Condiment5)
                .HasColumnName("condiment5")
                .HasMaxLength(20)
                .IsUnicode(false);

            // Cost keeps three decimal places while the price columns keep two, so a cost of 1.234
            // is stored whole.
            entity.Property(e => e.Cost)
                .HasColumnName("cost")
                .HasColumnType("decimal(18, 3)");

            entity.Property(e => e.Ctaxcodes)
                .HasColumnName("ctaxcodes")
                .HasMaxLength(10)
                .IsUnicode(false);

            // No type or length is given, so the column type follows EF Core's convention for the
            // property's CLR type.
            entity.Property(e => e.Ctransref)
                .HasColumnName("ctransref");

            entity.Property(e => e.Custcode)
                .HasColumnName("custcode")
                .HasMaxLength(20)
                .IsUnicode(false);

            entity.Property(e => e.Ddate)
                .HasColumnName("ddate")
                .HasColumnType("datetime");

            entity.Property(e => e.Discamount)
                .HasColumnName("discamount")
                .HasColumnType("decimal(18, 2)");

            entity.Property(e => e.Discreason)
                .HasColumnName("discreason")
                .HasMaxLength(10)
                .IsUnicode(false);

            // A five-character text column, kept separate from the datetime column ddate.
            entity.Property(e => e.Dtime)
                .HasColumnName("dtime")
                .HasMaxLength(5)
                .IsUnicode(false);

            entity.Property(e => e.Exportdate)
                .HasColumnName("exportdate")
                .HasColumnType("datetime");

            entity.Property(e => e.Freetext1)
                .HasColumnName("freetext1")
                .HasMaxLength(30)
                .IsUnicode(false);

            entity.Property(e => e.Freetext2)
                .HasColumnName("freetext2")
                .HasMaxLength(30)
                .IsUnicode(false);

            entity.Property(e => e.Freetext3)
                .HasColumnName("freetext3")
                .HasMaxLength(30)
                .IsUnicode(false);

            // Holds whole numbers of up to ten digits, so values run up to 9,999,999,999.
            entity.Property(e => e.Istatus)
                .HasColumnName("istatus")
                .HasColumnType("numeric(10, 0)");

            entity.Property(e => e.Itemdesc)
                .HasColumnName("itemdesc")
                .HasMaxLength(30)
                .IsUnicode(false);

            entity.Property(e => e.Lastsynchdate)
                .HasColumnName("lastsynchdate")
                .HasColumnType("datetime");

            entity.Property(e => e.Lastupdated)
                .HasColumnName("lastupdated")
                .HasColumnType("datetime");

            // Like the other flag-style columns below that have no settings, this one takes its
            // column type from the CLR type by convention.
            entity.Property(e => e.Lcompleted)
                .HasColumnName("lcompleted");

            entity.Property(e => e.Lexport)
                .HasColumnName("lexport");

            entity.Property(e => e.Loycode)
                .HasColumnName("loycode")
                .HasMaxLength(20)
                .IsUnicode(false);

            entity.Property(e => e.Loypoints)
                .HasColumnName("loypoints")
                .HasColumnType("decimal(10, 0)");

            entity.Property(e => e.Lprinted)
                .HasColumnName("lprinted");

            entity.Property(e => e.Lrecipe)
                .HasColumnName("lrecipe");

            entity.Property(e => e.Mixamount)
                .HasColumnName("mixamount")
                .HasColumnType("decimal(7, 2)");

            // Four whole digits, so values run up to 9999.
            entity.Property(e => e.Mixmatch)
                .HasColumnName("mixmatch")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Ncourse)
                .HasColumnName("ncourse");

            entity.Property(e => e.Ndeposit)
                .HasColumnName("ndeposit")
                .HasColumnType("decimal(7, 2)");

            entity.Property(e => e.Nlineno)
                .HasColumnName("nlineno")
                .HasColumnType("numeric(10, 0)");

            entity.Property(e => e.Nredmpts)
                .HasColumnName("nredmpts")
                .HasColumnType("numeric(10, 0)");

            entity.Property(e => e.Nseat)
                .HasColumnName("nseat");

            entity.Property(e => e.Nstdprice)
                .HasColumnName("nstdprice")
                .HasColumnType("decimal(9, 2)");

            entity.Property(e => e.Nvoreason)
                .HasColumnName("nvoreason")
                .HasMaxLength(10)
                .IsUnicode(false);

            entity.Property(e => e.Operatorid)
                .HasColumnName("operatorid")
                .HasMaxLength(20)
                .IsUnicode(false);

            entity.Property(e => e.Plu)
                .HasColumnName("plu")
                .HasMaxLength(35)
                .IsUnicode(false);

            entity.Property(e => e.Pricechg)
                .HasColumnName("pricechg")
                .HasMaxLength(10)
                .IsUnicode(false);

            entity.Property(e => e.Pricelvl)
                .HasColumnName("pricelvl")
                .HasColumnType("numeric(10, 0)");

            entity.Property(e => e.Printed)
                .HasColumnName("printed");

            entity.Property(e => e.Q1)
                .HasColumnName("q1")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Q2)
                .HasColumnName("q2")
                .HasColumnType("decimal(4, 0)");

            entity.Property(e => e.Q3)
                .HasColumnName("q3")
                .HasColumnType("decimal(4, 0)");

            // Seven digits with four after the point leaves three before it. A value like 1.2345
            // fits, while 1000 needs four whole digits and does not.
            entity.Property(e => e.Qty)
                .HasColumnName("qty")
                .HasColumnType("decimal(7, 4)");

            entity.Property(e => e.Qtydes)
                .HasColumnName("qtydes")
                .HasMaxLength(8)
                .IsUnicode(false);

            entity.Property(e => e.Refdreason)
                .HasColumnName("refdreason")
                .HasMaxLength(10)
                .IsUnicode(false);

            // Sets a database-side default. EF Core leaves a property out of the INSERT when it
            // still holds its CLR default. For a bool that default is false, so the column gets
            // the database default, which is also false.
            entity.Property(e => e.Rewardadded)
                .HasColumnName("rewardadded")
                .HasDefaultValue(false);

            // At 48 characters, this is the widest text column in the table.
            entity.Property(e => e.Serialnum)
                .HasColumnName("serialnum")
                .HasMaxLength(48)
                .IsUnicode(false);

            entity.Property(e => e.Shiftdisc)
                .HasColumnName("shiftdisc")
                .HasColumnType("decimal(7, 2)");

            entity.Property(e => e.Shifttable)
                .HasColumnName("shifttable")
                .HasColumnType("decimal(4, 0)");

            // Shares decimal(18, 2) with unitprice and discamount, so totals are not capped
            // tighter than the unit price.
            entity.Property(e => e.Totalprice)
                .HasColumnName("totalprice")
                .HasColumnType("decimal(18, 2)");

            // Holds whole numbers of up to eight digits, so values run up to 99,999,999.
            entity.Property(e => e.Transno)
                .HasColumnName("transno")
                .HasColumnType("decimal(8, 0)");

            // Only two characters fit, so longer type codes will not fit the column.
            entity.Property(e => e.Type)
                .HasColumnName("type")
                .HasMaxLength(2)
                .IsUnicode(false);

            entity.Property(e => e.Unitprice)
                .HasColumnName("unitprice")
                .HasColumnType("decimal(18, 2)");

            entity.Property(e => e.Unitqty)
                .HasColumnName("unitqty")
                .HasColumnType("decimal(7, 4)");

            // Eleven digits with two after the point, so the value tops out at 999,999,999.99.
            entity.Property(e => e.Vatamount)
                .HasColumnName("vatamount")
                .HasColumnType("decimal(11, 2)");

            entity.Property(e => e.Vatcode)
                .HasColumnName("vatcode")
                .HasMaxLength(10)
                .IsUnicode(false);
        }
    }
}
