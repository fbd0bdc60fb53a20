/*
 * Maps three entity types onto database tables through Entity Framework Core's fluent API: a
 * department table, a keyless dry-cleaning collection table and a table of ten user-defined field
 * columns. Each static method gets the builder for one entity and sets its table name, column
 * names, maximum lengths, Unicode flags and SQL types. The methods share no state and do not
 * depend on each other, so they can be called in any order while the model is built.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using LanroNia.Models;

namespace LanroNia.Models;

public partial class MayneposJcContext : DbContext
{
    private static void ConfigureDepartment(EntityTypeBuilder<Department> entity)
    {
        entity.ToTable("Department");

        entity.Property(e => e.Id)
.HasMaxLength(10)
.IsUnicode(false)
.HasColumnName("id");
        // IsUnicode(false) maps these string columns to non-Unicode, varchar-style types, so the
        // column's code page limits which characters they can store.
        entity.Property(e => e.Deptname)
.HasMaxLength(50)
.IsUnicode(false)
.HasColumnName("deptname");
        entity.Property(e => e.Expcode)
.HasMaxLength(15)
.IsUnicode(false)
.HasColumnName("expcode");
        entity.Property(e => e.Halo)
.HasMaxLength(50)
.IsUnicode(false)
.HasColumnName("halo");

        // numeric(10, 0) holds whole numbers of up to 10 digits, while numeric(10, 2) below keeps
        // two decimal places, so its largest value is 99999999.99.
        entity.Property(e => e.Imainstay)
.HasColumnType("numeric(10, 0)")
.HasColumnName("imainstay");

        entity.Property(e => e.Isagedept)
.HasColumnType("numeric(10, 2)")
.HasColumnName("isagedept");
        entity.Property(e => e.Lalo)
.HasMaxLength(50)
.IsUnicode(false)
.HasColumnName("lalo");
        // No column type is given here, so the SQL type follows from the property's CLR type.
        entity.Property(e => e.Lwsconsol)
.HasColumnName("lwsconsol");

        entity.Property(e => e.Maxdisc)
.HasColumnType("numeric(10, 2)")
.HasColumnName("maxdisc");

        entity.Property(e => e.Nsequence)
.HasColumnType("numeric(18, 0)")
.HasColumnName("nsequence");
        entity.Property(e => e.Nwsbcolour)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("nwsbcolour");
        entity.Property(e => e.Nwsfcolour)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("nwsfcolour");
        entity.Property(e => e.Productgroup)
.HasMaxLength(10)
.IsUnicode(false)
.HasColumnName("productgroup");
    }

    private static void ConfigureDrycleancollection(EntityTypeBuilder<Drycleancollection> entity)
    {
        // HasNoKey makes the entity keyless, so EF Core can query it but never tracks it, and it
        // cannot be inserted, updated or deleted through SaveChanges.
        entity
.HasNoKey()
.ToTable("drycleancollection");

        entity.Property(e => e.Actualcollectdate)
.HasColumnType("datetime")
.HasColumnName("actualcollectdate");

        entity.Property(e => e.Collectdate)
.HasColumnType("datetime")
.HasColumnName("collectdate");
        entity.Property(e => e.Collectid)
.HasColumnName("collectid");
        entity.Property(e => e.Colweekday)
.HasColumnName("colweekday");
        entity.Property(e => e.Ctransref)
.HasColumnName("ctransref");
        entity.Property(e => e.Custuniqueid)
.HasColumnName("custuniqueid");

        entity.Property(e => e.Datereceived)
.HasColumnType("datetime")
.HasColumnName("datereceived");

        // id is not a key here, because the entity is keyless, but the database still supplies its
        // value when a row is added.
        entity.Property(e => e.Id)
.ValueGeneratedOnAdd()
.HasColumnName("id");
        // A length of 1 limits this column to a single character.
        entity.Property(e => e.Paid)
.HasMaxLength(1)
.IsUnicode(false)
.HasColumnName("paid");

        // The legacy text type has no length limit, unlike the other string columns.
        entity.Property(e => e.Specialinstr)
.HasColumnType("text")
.HasColumnName("specialinstr");
        entity.Property(e => e.Ticketno)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("ticketno");
    }

    private static void ConfigureEtludfmap(EntityTypeBuilder<Etludfmap> entity)
    {
        entity.ToTable("etludfmap");
        entity.Property(e => e.Id)
.HasColumnName("id");
        // Each of the ten udf columns has the same shape: up to 20 non-Unicode characters.
        entity.Property(e => e.Udf01)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("udf01");
        entity.Property(e => e.Udf02)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("udf02");
        entity.Property(e => e.Udf03)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("udf03");
        entity.Property(e => e.Udf04)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("udf04");
        entity.Property(e => e.Udf05)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("udf05");
        entity.Property(e => e.Udf06)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("udf06");
        entity.Property(e => e.Udf07)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("udf07");
        entity.Property(e => e.Udf08)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("udf08");
        entity.Property(e => e.Udf09)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("udf09");
        entity.Property(e => e.Udf10)
.HasMaxLength(20)
.IsUnicode(false)
.HasColumnName("udf10");
    }
}
