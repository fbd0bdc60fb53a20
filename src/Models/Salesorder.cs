/*
 * Holds one order header: number, branch, date, customer code, address, contact, salesperson,
 * three comments, operator, status, void details and Sotype. Cuid, Ordnumber and Ctransref are its
 * only non-nullable members.
 */
using System;

namespace LanroNia.Models;

public partial class Salesorder
{
    public long Cuid { get; set; }

    /// <summary>
    /// Ordnumber is a decimal, like Ordnum on Salesorderpayment and on Salesorderline, where it is
    /// nullable.
    /// </summary>
    public decimal Ordnumber { get; set; }

    public string? Branchcode { get; set; }

    public DateTime? Orddate { get; set; }

    public string? Custcode { get; set; }

    public string? Addr1 { get; set; }

    public string? Addr2 { get; set; }

    public string? Town { get; set; }

    public string? County { get; set; }

    public string? Postcode { get; set; }

    /// <summary>
    /// A required Guid here, while Salesorderline.Ctransref is Guid?.
    /// </summary>
    public Guid Ctransref { get; set; }

    public string? Contact { get; set; }

    public string? Contacttel { get; set; }

    public string? Salesperson { get; set; }

    public string? Comment1 { get; set; }

    public string? Comment2 { get; set; }

    public string? Comment3 { get; set; }

    public string? Operatorid { get; set; }

    public string? Status { get; set; }

    public string? Voidby { get; set; }

    public string? Voidreason { get; set; }

    public string? Sotype { get; set; }
}
