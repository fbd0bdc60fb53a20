/*
 * Declares exactly the same properties, with the same names and types, as Allsalestender: a long
 * key and Guid Ctransref, tender and card fields, amount, operator, date, and customer name and
 * address.
 */
using System;

namespace LanroNia.Models;

public class Allsalestender1
{
    public long Cuid { get; set; }

    public Guid? Recuid { get; set; }

    public string? Tendertype { get; set; }
    public string? Cardtender { get; set; }

    public decimal? Amount { get; set; }

    public string? Operatorid { get; set; }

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
