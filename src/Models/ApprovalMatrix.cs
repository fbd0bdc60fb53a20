/*
 * Entity row pairing a terminal and branch with a code, description and decimal amount, keyed by
 * an int Id.
 */
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Models
{
    public partial class ApprovalMatrix
    {
        public int Id { get; set; }
        public string Terminal { get; set; } = null!;
        public string Branch { get; set; } = null!;
        public string Code { get; set; } = null!;
        public string Description { get; set; } = null!;
        public decimal Amount { get; set; }
    }
}
