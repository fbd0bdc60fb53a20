/*
 * Records one tender for a sale: required tender type and operator, an optional amount and card
 * details, and a customer name with four address lines and postcode.
 */
using System;

namespace LanroNia.Models;

public partial class Salestender
{
    public long Cuid { get; set; }

    public Guid? Recuid { get; set; }

    public string Tendertype { get; set; } = null!;

    public string? Cardtender { get; set; }

    public decimal? Amount { get; set; }

    public string Operatorid { get; set; } = null!;

    /// <summary>
    /// Required Guid, while Sale.Ctransref, of the same type, is nullable.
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
