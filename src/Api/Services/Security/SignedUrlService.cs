/*
 * Issues and checks self-contained tokens of the form Base64(payload|expiry).Base64(HMAC-SHA256 of
 * that message) keyed by a configured secret. GenerateToken and ValidateToken share
 * GenerateSignature, so both must use the same key. ExtractPayload validates the token before it
 * returns the payload.
 */
using System;
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Extensions.Configuration;
using FenlaLin.Domain.Services.Security;

namespace FenlaLin.Api.Services.Security;

public class SignedUrlService : ISignedUrlService
{
    private readonly string _secretKey;

    public SignedUrlService(IConfiguration configuration)
    {
        // The key is read once, at construction, and its UTF-8 bytes become the HMAC key.
        _secretKey = configuration["SingedUrlSecretKey"];
    }

    public string GenerateToken(string payload, TimeSpan expiry)
    {
        // The round-trip "o" format keeps the UTC kind, which ValidateToken restores through
        // DateTimeStyles.RoundtripKind.
        var expirationTime = DateTime.UtcNow.Add(expiry).ToString("o"); // ISO 8601 format
        var message = $"{payload}|{expirationTime}";
        var signature = GenerateSignature(message);

        // The Base64 alphabet has no '.', so the dot is the only separator and the token splits
        // into exactly two parts.
        var token = $"{Convert.ToBase64String(Encoding.UTF8.GetBytes(message))}.{signature}";
        return token;
    }

    public bool ValidateToken(string token)
    {
        var parts = token.Split('.');
        if (parts.Length != 2)
        {
            return false;
        }

        var decodedMessage = Encoding.UTF8.GetString(Convert.FromBase64String(parts[0]));
        var expectedSignature = parts[1];
        var computedSignature = GenerateSignature(decodedMessage);

        // Validate signature
        if (!CryptographicOperations.FixedTimeEquals(Encoding.UTF8.GetBytes(expectedSignature), Encoding.UTF8.GetBytes(computedSignature)))
        {
            return false;
        }

        // Validate expiration
        var messageParts = decodedMessage.Split('|');
        // A payload that contains '|' splits into more than two parts and never validates.
        if (messageParts.Length != 2)
        {
            return false;
        }

        var expirationTimeString = messageParts[1];
        // A token is still accepted at the exact instant it expires, because only an expiry
        // earlier than now is rejected.
        if (!DateTime.TryParse(expirationTimeString, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var expirationTime) || expirationTime.ToUniversalTime() < DateTime.UtcNow)
        {
            return false;
        }

        return true;
    }

    public string ExtractPayload(string token)
    {
        // Extraction repeats the decode that validation already did, and the payload is returned
        // only after the signature and the expiry pass.
        if (!ValidateToken(token))
        {
            throw new InvalidOperationException("Invalid or expired token.");
        }

        var parts = token.Split('.');
        var decodedMessage = Encoding.UTF8.GetString(Convert.FromBase64String(parts[0]));
        var payload = decodedMessage.Split('|')[0];

        return payload;
    }

    private string GenerateSignature(string message)
    {
        // A 32-byte hash becomes a 44-character Base64 signature.
        using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(_secretKey)))
        {
            var hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(message));
            return Convert.ToBase64String(hash);
        }
    }
}
