namespace LanroNia.Models.DTO_s.ImportTables
{
    /// <summary>
    /// One imported row: its key, its code and whether the import created it.
    /// </summary>
    public class ImportResultDto
    {
        public long Id { get; set; }
        public string? Code { get; set; }
        public bool IsNew { get; set; }
    }
}
