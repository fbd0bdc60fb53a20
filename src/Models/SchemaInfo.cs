/*
 * Holds a schema major and minor version plus extended info text.
 */
namespace LanroNia.Models;

public partial class SchemaInfo
{
    public int SchemaMajorVersion { get; set; }

    public int SchemaMinorVersion { get; set; }

    public string SchemaExtendedInfo { get; set; }
}
