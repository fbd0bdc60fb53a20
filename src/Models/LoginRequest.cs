/*
 * Request body shape with tenant code, username and password, each defaulting to an empty string
 * rather than null.
 */
namespace LanroNia.Models
{
    public class LoginRequest
    {
        public string TenantCode { get; set; } = string.Empty;
        public string Username { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
    }
}
