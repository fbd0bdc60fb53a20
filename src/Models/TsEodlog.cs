/*
 * Log row pairing a terminal date and a required terminal id with an action time kept as text.
 */
using System;

namespace LanroNia.Models;

public partial class TsEodlog
{
    public DateTime TerminalDate { get; set; }

    public string Terminalid { get; set; } = null!;

    public string? ActDateTime { get; set; }
}
