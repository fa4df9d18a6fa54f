/*
 * Result of validating a JWT: on failure it carries error messages, and on success it carries the
 * token and the claims principal.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;

namespace CrossCutting.Helpers
{
    public class JwtValidationResult : GenericResult
    {
        public JwtValidationResult(params string[] errors) : base(errors)
        {
        }

        /// <summary>
        /// Uses the parameterless base constructor, so Errors starts empty and Success is true.
        /// </summary>
        public JwtValidationResult(JwtSecurityToken jwtSecurityToken, ClaimsPrincipal principal)
        {
            JwtSecurityToken = jwtSecurityToken;
            Principal = principal;
        }

        public JwtSecurityToken JwtSecurityToken { get; set; }
        public ClaimsPrincipal Principal { get; set; }
    }
}
