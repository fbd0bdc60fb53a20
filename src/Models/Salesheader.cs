/*
 * Holds OperatorId, Branch and Terminal as int?, whereas Sale stores them as strings, plus
 * optional long customer and account ids.
 */
namespace LanroNia.Models;

public partial class Salesheader
{
    public long Id { get; set; }

    public int? OperatorId { get; set; }

    public int? Branch { get; set; }

    public int? Terminal { get; set; }

    public long? Customerid { get; set; }

    public long? Accountid { get; set; }
}
