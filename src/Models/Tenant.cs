/*
 * Tenant row: code, company name, its own connection string and branch code, plus a nullable
 * status and create and update dates.
 */
using System;

namespace LanroNia.Models;

public partial class Tenant
{
    public int Id { get; set; }

    public string? TenantCode { get; set; }

    public string? CompanyName { get; set; }

    public string? ConnectionString { get; set; }

    public string? Branchcode { get; set; }

    public int? Status { get; set; }

    public DateTime? CreateDate { get; set; }

    public DateTime? UpdateDate { get; set; }
}
