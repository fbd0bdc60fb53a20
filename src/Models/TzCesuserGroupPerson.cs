/*
 * Links a user to a user group by decimal ids, with a required Transmit flag.
 */
namespace LanroNia.Models;

public partial class TzCesuserGroupPerson
{
    public decimal Usergroupid { get; set; }

    public decimal UserId { get; set; }

    public bool Transmit { get; set; }
}
