/*
 * Checks both ways of building a JwtValidationResult. Built from error messages, it fails and
 * keeps them. Built from a token and principal, it succeeds with no errors and holds the objects
 * passed in.
 */
using System.IdentityModel.Tokens.Jwt;
using System.Security.Claims;
using CrossCutting.Helpers;
using Xunit;

namespace CrossCutting.Tests
{
    public class JwtValidationResultTests
    {
        [Fact]
        public void FromErrors_FailsAndKeepsThem()
        {
            var result = new JwtValidationResult("expired");

            Assert.False(result.Success);
            Assert.Equal(new[] { "expired" }, result.Errors);
        }

        [Fact]
        public void FromTokenAndPrincipal_SucceedsAndKeepsBoth()
        {
            var token = new JwtSecurityToken(issuer: "issuer", claims: new[] { new Claim("sub", "42") });
            var principal = new ClaimsPrincipal(new ClaimsIdentity(token.Claims));

            var result = new JwtValidationResult(token, principal);

            Assert.True(result.Success);
            Assert.Empty(result.Errors);
            // Assert.Same compares references, so the result must keep these exact instances.
            Assert.Same(token, result.JwtSecurityToken);
            Assert.Same(principal, result.Principal);
        }
    }
}
