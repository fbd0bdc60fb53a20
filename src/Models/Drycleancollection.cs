/*
 * Entity whose properties map to lowercase columns through attributes. It pairs a customer Guid
 * with a ticket number, a Ctransref Guid and a required received date, plus optional planned and
 * actual collect dates and a weekday number.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Models;

public partial class Drycleancollection
{
    [Column("id")]
    public long Id { get; set; }

    [Column("collectid")]
    public Guid Collectid { get; set; }

    [Column("datereceived", TypeName = "datetime")]
    public DateTime Datereceived { get; set; }

    /// <summary>
    /// Capped at 20 non-Unicode characters and declared non-null through null!, so it must be set
    /// before saving.
    /// </summary>
    [Column("ticketno")]
    [StringLength(20)]
    [Unicode(false)]
    public string Ticketno { get; set; } = null!;

    [Column("custuniqueid")]
    public Guid Custuniqueid { get; set; }

    /// <summary>
    /// Both collect dates map to the datetime type and stay null until set, whereas Datereceived
    /// always holds a value.
    /// </summary>
    [Column("collectdate", TypeName = "datetime")]
    public DateTime? Collectdate { get; set; }

    [Column("actualcollectdate", TypeName = "datetime")]
    public DateTime? Actualcollectdate { get; set; }

    /// <summary>
    /// Mapped to the text type, so unlike the other strings here it carries no StringLength cap.
    /// </summary>
    [Column("specialinstr", TypeName = "text")]
    public string? Specialinstr { get; set; }

    [Column("colweekday")]
    public int? Colweekday { get; set; }

    [Column("ctransref")]
    public Guid Ctransref { get; set; }

    /// <summary>
    /// Paid is a string, unlike the bool Paid on Customeraccount.
    /// varchar(1): a single character flag, null when not set.
    /// </summary>
    [Column("paid")]
    [StringLength(1)]
    [Unicode(false)]
    public string? Paid { get; set; }
}
