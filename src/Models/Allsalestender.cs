/*
 * Holds one tender entry: a required long key and Guid Ctransref, plus optional tender type, card
 * fields, amount, operator, date added, customer name, four address lines and postcode.
 */
using System;

namespace LanroNia.Models;

public class Allsalestender
{
    public long Cuid { get; set; }

    public Guid? Recuid { get; set; }

    public string? Tendertype { get; set; }

    public string? Cardtender { get; set; }

    public decimal? Amount { get; set; }

    public string? Operatorid { get; set; }

    /// <summary>
    /// A non-nullable Guid, so a new instance holds Guid.Empty until it is set.
    /// </summary>
    public Guid Ctransref { get; set; }

    public DateTime? Dateadded { get; set; }

    public string? CardRef { get; set; }

    public string? Customername { get; set; }

    public string? Addressline1 { get; set; }

    public string? Addressline2 { get; set; }

    public string? Addressline3 { get; set; }

    public string? Addressline4 { get; set; }

    public string? Postcode { get; set; }
}
