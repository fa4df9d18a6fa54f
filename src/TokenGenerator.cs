/*
 * Produces random tokens by filling a byte buffer from a cryptographic random number generator and
 * Base64-encoding it.
 */
using System;
using System.Security.Cryptography;

namespace CrossCutting.Helpers
{
    public class TokenGenerator : ITokenGenerator
    {
        public string GenerateToken(int size)
        {
            var bytes = new byte[size];

            using (var rng = RandomNumberGenerator.Create())
            {
                rng.GetBytes(bytes);
                return Convert.ToBase64String(bytes);
            }
        }

        /// <summary>
        /// 64 bytes encode to an 88-character Base64 string.
        /// </summary>
        public string GenerateToken() 
            => GenerateToken(64);
    }
}
