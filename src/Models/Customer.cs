/*
 * Plain data holder for one customer, identified both by a numeric Id and by the Custuniqueid
 * Guid. Custuniqueid is the Guid that Customerudf, Customerloyalty and Loyaltycard also carry.
 * Custcode is the string that the account, deposit and layaway models repeat.
 */
using System;

namespace LanroNia.Models;

public partial class Customer
{
    public long Id { get; set; }

    public Guid Custuniqueid { get; set; }

    public string? Custcode { get; set; }

    public string? Custname { get; set; }

    public string? Addr1 { get; set; }

    public string? Addr2 { get; set; }

    public string? Town { get; set; }

    public string? County { get; set; }

    public string? Postcode { get; set; }

    public string? Tel { get; set; }

    public string? Mobile { get; set; }

    public string? Fax { get; set; }

    public string? Email { get; set; }

    public DateTime? Firstdate { get; set; }

    public string? Comments { get; set; }

    /// <summary>
    /// Loypoints, Pointstod, Redeemtod and Redeemval are nullable decimals here, while
    /// Loyaltymember and Loyaltybeneficiary keep their point counts as int?.
    /// </summary>
    public decimal? Loypoints { get; set; }

    public decimal? Pointstod { get; set; }

    public decimal? Redeemtod { get; set; }

    public decimal? Redeemval { get; set; }

    public string? Photo { get; set; }

    public int? Priceoffset { get; set; }

    public string? Customergrp { get; set; }

    /// <summary>
    /// CreditAllowed and CreditLimit are separate nullable values, and nothing in this class ties a
    /// limit to credit being allowed.
    /// </summary>
    public bool? CreditAllowed { get; set; }

    public decimal? CreditLimit { get; set; }

    public DateTime? Lastupdated { get; set; }

    public DateTime? Lastsynchdate { get; set; }

    public string? Branch { get; set; }

    public string? Loyaltycardnum { get; set; }
}
