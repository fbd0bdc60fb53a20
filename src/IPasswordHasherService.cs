/// <summary>
/// Turns a password into hash bytes and checks a password against stored hash bytes.
/// </summary>
public interface IPasswordHasherService
{
    byte[] Hash(string password);
    bool Verify(string password, byte[] hash);
}
