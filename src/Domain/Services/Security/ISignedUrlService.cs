using System;

namespace FenlaLin.Domain.Services.Security
{
    /// <summary>
    /// Service interface for HMAC-protected signed URLs.
    /// All methods are synchronous — no I/O, no DB calls — pure cryptographic operations.
    /// </summary>
    public interface ISignedUrlService
    {
        /// <summary>
        /// Produces an HMAC-SHA256 signed token embedding the given payload and expiry.
        /// </summary>
        /// <param name="payload">
        /// Pipe-delimited string matching the route structure exactly.
        /// Example for download: {id}|{blobId}|{filename}
        /// </param>
        /// <param name="expiry">
        /// How long the token should remain valid from now.
        /// Must be within the configured MinTokenExpiry / MaxTokenExpiry bounds.
        /// </param>
        string GenerateToken(string payload, TimeSpan expiry);

        /// <summary>
        /// Validates a signed token string formatted as {base64url(payload)}.{hexSig}.{unixExpiry}.
        /// Returns false on: expired token, malformed token, or tampered signature.
        /// </summary>
        bool ValidateToken(string token);

        /// <summary>
        /// Decodes and returns the original payload from a validated token.
        /// Should only be called after ValidateToken returns true.
        /// Returns empty string if the token cannot be decoded.
        /// </summary>
        string ExtractPayload(string token);
    }
}
