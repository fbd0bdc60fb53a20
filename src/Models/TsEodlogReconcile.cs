/*
 * Same shape as TsEodlog: terminal date, required terminal id and action time as text.
 */
using System;

namespace LanroNia.Models;

public partial class TsEodlogReconcile
{
    public DateTime TerminalDate { get; set; }

    public string Terminalid { get; set; } = null!;

    public string? ActDateTime { get; set; }
}
