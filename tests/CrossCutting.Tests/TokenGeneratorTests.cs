/*
 * Checks that TokenGenerator returns Base64 text that decodes to the requested byte count, 64 by
 * default, and that two calls give different tokens.
 */
using System;
using CrossCutting.Helpers;
using Xunit;

namespace CrossCutting.Tests
{
    public class TokenGeneratorTests
    {
        [Fact]
        public void GenerateToken_GivesDifferentBase64TokensOf64Bytes()
        {
            ITokenGenerator generator = new TokenGenerator();

            var first = generator.GenerateToken();
            var second = generator.GenerateToken();

            // 64 bytes encode to 4 × ceil(64 / 3) = 4 × 22 = 88 Base64 characters, padding
            // included.
            Assert.Equal(88, first.Length);
            Assert.Equal(64, Convert.FromBase64String(first).Length);
            Assert.NotEqual(first, second);
        }

        [Fact]
        public void GenerateToken_WithSize_DecodesToThatManyBytes()
        {
            var token = new TokenGenerator().GenerateToken(16);

            Assert.Equal(16, Convert.FromBase64String(token).Length);
        }
    }
}
