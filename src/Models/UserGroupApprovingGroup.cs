/*
 * Entity linking a user group's code and description to an approving group's code and description,
 * all required.
 */
namespace LanroNia.Models
{
    public partial class UserGroupApprovingGroup
    {
        public int Id { get; set; }
        public string Code { get; set; } = null!;
        public string Description { get; set; } = null!;
        public string ApprovingGroupCode { get; set; } = null!;
        public string ApprovingGroupDescr { get; set; } = null!;
    }
}
