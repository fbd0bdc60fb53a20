/*
 * Entity for a transaction type code keyed by Transtype, with a description.
 */
namespace LanroNia.Models
{
    public partial class Transacttype
    {
        public string Transtype { get; set; } = null!;
        public string? Typedescrtion { get; set; }
    }
}
