/*
 * Entity for a terminal row; Terminal1 maps to the terminal column, which is unique together with
 * Branch.
 */
using Microsoft.EntityFrameworkCore;

namespace LanroNia.Models
{
    public partial class Terminal
    {
        public string? TerminalId { get; set; }
        public string? Branch { get; set; }
        public string? Terminal1 { get; set; }
        public string? Terminalnumber { get; set; }
    }
}
