/*
 * Maps the Allsale entity onto the keyless _allsales table for Entity Framework Core, as one part
 * of the partial MayneposJcContext. A single static method takes the entity's type builder and
 * sets, one property at a time, the database column name, the SQL type or maximum length, and
 * whether text is stored without Unicode. Nothing is kept between calls. Every setting lives on
 * the builder and becomes part of the context's model when the model is built, so it affects
 * queries and not stored data.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    /// <summary>
    /// Applies every column mapping for Allsale to the given builder. Changes here only take effect
    /// when EF builds the model, and a wrong name or type shows up when a query runs against the
    /// table.
    /// </summary>
    private static void ConfigureAllsale(EntityTypeBuilder<Allsale> entity)
    {
        // With no key, EF Core never tracks these rows, so query results are read-only to the
        // context and SaveChanges cannot insert, update or delete them.
        entity.HasNoKey();

        // The table name starts with an underscore, so it is given explicitly and not derived from
        // the entity or DbSet name.
        entity.ToTable("_allsales");

        // IsUnicode(false) together with a length maps to a single-byte text column, which is
        // varchar(20) on SQL Server, and EF uses the same type for query parameters on this
        // column.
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
        // decimal(9, 2) holds seven digits before the point and two after, so the largest value is
        // 9999999.99.
        entity.Property(e => e.Cashback)
            .HasColumnType("decimal(9, 2)")
            .HasColumnName("cashback");
        entity.Property(e => e.Change)
            .HasColumnType("decimal(7, 2)")
            .HasColumnName("change");
        // decimal(2, 0) keeps whole numbers only, from -99 to 99, so a value such as 12.5 will not
        // fit unchanged.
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
        // Cost keeps three decimal places, one more than the prices and totals mapped below, which
        // use two.
        entity.Property(e => e.Cost)
            .HasColumnType("decimal(18, 3)")
            .HasColumnName("cost");
        entity.Property(e => e.Ctaxcodes)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("ctaxcodes");
        // No type or length is set here, so the column type comes from the CLR type of the
        // property by EF's conventions.
        entity.Property(e => e.Ctransref)
            .HasColumnName("ctransref");
        entity.Property(e => e.Cuid)
            .HasColumnName("cuid");
        entity.Property(e => e.Custcode)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("custcode");
        // The datetime type is stated explicitly rather than left to the provider's default for
        // dates.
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
        // The time is held as text of at most eight characters, separate from the datetime column
        // ddate.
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
        // numeric(10, 0) holds whole numbers of up to ten digits.
        entity.Property(e => e.Istatus)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("istatus");
        entity.Property(e => e.Itemdesc)
            .HasMaxLength(30)
            .IsUnicode(false)
            .HasColumnName("itemdesc");
        entity.Property(e => e.Loycode)
            .HasMaxLength(20)
            .IsUnicode(false)
            .HasColumnName("loycode");
        entity.Property(e => e.Loypoints)
            .HasColumnType("decimal(10, 0)")
            .HasColumnName("loypoints");
        entity.Property(e => e.Lastsynchdate)
            .HasColumnType("datetime")
            .HasColumnName("lastsynchdate");
        entity.Property(e => e.Lastupdated)
            .HasColumnType("datetime")
            .HasColumnName("lastupdated");
        entity.Property(e => e.Lcompleted)
            .HasColumnName("lcompleted");
        entity.Property(e => e.Lexport)
            .HasColumnName("lexport");
        entity.Property(e => e.Lprinted)
            .HasColumnName("lprinted");
        entity.Property(e => e.Lrecipe)
            .HasColumnName("lrecipe");
        entity.Property(e => e.Mixamount)
            .HasColumnType("decimal(7, 2)")
            .HasColumnName("mixamount");
        entity.Property(e => e.Mixmatch)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("mixmatch");
        entity.Property(e => e.Ncourse)
            .HasColumnName("ncourse");
        entity.Property(e => e.Ndeposit)
            .HasColumnType("decimal(7, 2)")
            .HasColumnName("ndeposit");
        entity.Property(e => e.Nlineno)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("nlineno");
        entity.Property(e => e.Nredmpts)
            .HasColumnType("numeric(10, 0)")
            .HasColumnName("nredmpts");
        entity.Property(e => e.Nseat)
            .HasColumnName("nseat");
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
        entity.Property(e => e.Printed)
            .HasColumnName("printed");
        entity.Property(e => e.Q1)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("q1");
        entity.Property(e => e.Q2)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("q2");
        entity.Property(e => e.Q3)
            .HasColumnType("decimal(4, 0)")
            .HasColumnName("q3");
        // decimal(7, 4) allows three whole digits and four fractional ones, so a fractional
        // quantity such as 0.2500 fits and the largest value is 999.9999.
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
        // EF treats salesuid as produced by the database when a row is inserted and does not
        // expect a value from the client.
        entity.Property(e => e.Salesuid).ValueGeneratedOnAdd()
            .HasColumnName("salesuid");
        // At 48 characters this is the longest text column in the table.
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
        // Totalprice has the same decimal(18, 2) type as unitprice and discamount.
        entity.Property(e => e.Totalprice)
            .HasColumnType("decimal(18, 2)")
            .HasColumnName("totalprice");
        entity.Property(e => e.Transno)
            .HasColumnType("decimal(8, 0)")
            .HasColumnName("transno");
        // The type code is limited to two non-Unicode characters.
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
        // decimal(11, 2) holds up to nine whole digits, so the largest value is 999999999.99.
        entity.Property(e => e.Vatamount)
            .HasColumnType("decimal(11, 2)")
            .HasColumnName("vatamount");
        // Vatcode uses the same ten-character non-Unicode text type as ctaxcodes.
        entity.Property(e => e.Vatcode)
            .HasMaxLength(10)
            .IsUnicode(false)
            .HasColumnName("vatcode");
    }
}
