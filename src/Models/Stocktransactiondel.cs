/*
 * Partial entity class declaring one integer property, TranslineId.
 */
namespace LanroNia.Models;

public partial class Stocktransactiondel
{
    public int TranslineId { get; set; }
}
