/*
 * Describes a condiment prompt: a title, ten option strings, a mandatory flag, and a back colour
 * and a fore colour string for each of the ten positions.
 */
namespace LanroNia.Models;

public class Condiment
{
    public long Id { get; set; }

    public string? Title { get; set; }

    public string? Option1 { get; set; }

    public string? Option2 { get; set; }

    public string? Option3 { get; set; }

    public string? Option4 { get; set; }

    public string? Option5 { get; set; }

    public string? Option6 { get; set; }

    public string? Option7 { get; set; }

    public string? Option8 { get; set; }

    public string? Option9 { get; set; }

    public string? Option10 { get; set; }

    /// <summary>
    /// Because this flag is nullable, null is distinct from false, and readers must decide how to
    /// treat a missing value.
    /// </summary>
    public bool? Ismandatory { get; set; }

    /// <summary>
    /// Colours are plain strings with no format enforced, and each BackcolorN and ForecolorN shares
    /// its number N (1 to 10) with OptionN.
    /// </summary>
    public string? Backcolor1 { get; set; }

    public string? Forecolor1 { get; set; }

    public string? Backcolor2 { get; set; }

    public string? Forecolor2 { get; set; }

    public string? Backcolor3 { get; set; }

    public string? Forecolor3 { get; set; }

    public string? Backcolor4 { get; set; }

    public string? Forecolor4 { get; set; }

    public string? Backcolor5 { get; set; }

    public string? Forecolor5 { get; set; }

    public string? Backcolor6 { get; set; }

    public string? Forecolor6 { get; set; }

    public string? Backcolor7 { get; set; }

    public string? Forecolor7 { get; set; }

    public string? Backcolor8 { get; set; }

    public string? Forecolor8 { get; set; }

    public string? Backcolor9 { get; set; }

    public string? Forecolor9 { get; set; }

    public string? Backcolor10 { get; set; }

    public string? Forecolor10 { get; set; }
}
