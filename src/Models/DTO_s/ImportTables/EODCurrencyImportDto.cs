/*
 * Import row for one currency: its code and its conversion rate, both nullable strings.
 */
namespace LanroNia.Models.DTO_s.ImportTables
{
    public class EODCurrencyImportDto
    {
        public string? CurrencyCode { get; set; }
        public string? Conversionrate { get; set; }
    }
}
