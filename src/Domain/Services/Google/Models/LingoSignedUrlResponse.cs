/*
 * Pairs a signed URL with the status fields inherited from RequestStatus.
 */
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Services.Google.Models;
public class LingoSignedUrlResponse : RequestStatus
{
    public string SignedUrl { get; set; }
}
