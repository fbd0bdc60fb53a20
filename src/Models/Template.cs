/*
 * Entity for a named template; its Id is never database-generated.
 */
namespace LanroNia.Models
{
    public partial class Template
    {
        public int Id { get; set; }
        public string Name { get; set; } = null!;
        public string Description { get; set; } = null!;
    }
}
