/*
 * Entity holding ten optional text slots tied to one Suppcode. The context maps each slot to a
 * varchar(20) column, and Id is a long key.
 */
namespace LanroNia.Models
{
    public partial class Supplierudf
    {
        public long Id { get; set; }
        public string Suppcode { get; set; } = null!;
        public string? Udf01 { get; set; }
        public string? Udf02 { get; set; }
        public string? Udf03 { get; set; }
        public string? Udf04 { get; set; }
        public string? Udf05 { get; set; }
        public string? Udf06 { get; set; }
        public string? Udf07 { get; set; }
        public string? Udf08 { get; set; }
        public string? Udf09 { get; set; }
        public string? Udf10 { get; set; }
    }
}
