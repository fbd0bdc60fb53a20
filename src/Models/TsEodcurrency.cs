/*
 * Entity pairing a currency description with its decimal value, keyed by Cuid.
 */
namespace LanroNia.Models
{
    public partial class TsEodcurrency
    {
        public int Cuid { get; set; }
        public string? TenderCurrencyDesc { get; set; }
        public decimal TenderCurrencyVal { get; set; }
    }
}
