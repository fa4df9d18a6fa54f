/*
 * Contract for producing a token string from no arguments.
 */
namespace CrossCutting.Helpers
{
    public interface ITokenGenerator
    {
        string GenerateToken();
    }
}
