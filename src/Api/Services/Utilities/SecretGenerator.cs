/*
 * Produces a random Base64 string from cryptographically random bytes.
 */
using System;
using System.Security.Cryptography;

namespace FenlaLin.Api.Services.Utilities;

public class SecretGenerator
{
    public static string GenerateRandomSecret(int length = 32)
    {
        using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
        {
            // Half the length is used as the byte count: the default of 32 gives 16 bytes, which
            // Base64 renders as 24 characters.
            var randomNumber = new byte[length / 2];
            rng.GetBytes(randomNumber);
            return Convert.ToBase64String(randomNumber);
        }
    }
}
