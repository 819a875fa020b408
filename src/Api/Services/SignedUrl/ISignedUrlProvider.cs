/*
 * Produces a time-limited upload URL for a file, valid for 30 minutes by default.
 */
namespace FenlaLin.Api.Services.SignedUrl
{
    public interface ISignedUrlProvider
    {
        Task<string> GenerateUploadUrl(string fileName, string contentType, string? folderId = null, int minutes = 30);
    }
}
