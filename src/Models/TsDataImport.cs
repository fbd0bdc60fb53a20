/*
 * Entity for one table's import settings: its name, description and three nullable flags.
 */
namespace LanroNia.Models
{
    public partial class TsDataImport
    {
        public int Id { get; set; }
        public string? Tablename { get; set; }
        public string? Tabledescription { get; set; }
        public bool? Enabled { get; set; }
        public bool? Includeimport { get; set; }
        public bool? Includeexport { get; set; }
    }
}
