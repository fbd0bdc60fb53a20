/*
 * Holds one configuration keyed by a Guid ConfigId, with required data and status text.
 */
using System;

namespace LanroNia.Models;

public partial class ScopeConfig
{
    public Guid ConfigId { get; set; }

    public string ConfigData { get; set; } = null!;

    public string ScopeStatus { get; set; } = null!;
}
