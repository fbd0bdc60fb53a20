/*
 * Holds one sync scope's local int id, Guid id, name, restore count and comment, three optional
 * byte arrays, and a nullable ScopeConfigId of ScopeConfig.ConfigId's type.
 */
using System;

namespace LanroNia.Models;

public partial class ScopeInfo
{
    public int ScopeLocalId { get; set; }

    public Guid ScopeId { get; set; }

    public string SyncScopeName { get; set; } = null!;

    public byte[]? ScopeSyncKnowledge { get; set; }

    public byte[]? ScopeTombstoneCleanupKnowledge { get; set; }

    public byte[]? ScopeTimestamp { get; set; }

    public Guid? ScopeConfigId { get; set; }

    public int ScopeRestoreCount { get; set; }

    public string ScopeUserComment { get; set; } = null!;
}
