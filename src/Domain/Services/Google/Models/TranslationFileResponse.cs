using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Services.Google.Models;

namespace FenlaLin.Domain.Services.Google.Models;


public class TranslationFileResponse : RequestStatus
{
    /// <summary>
    /// وضعیت ترجمه
    /// </summary>
    public TranslationStatusEnum TranslationStatus { get; set; }

    /// <summary>
    /// لینک دانلود فایل ترجمه شده
    /// </summary>
    public string SignedUrl { get; set; }


    /// <summary>
    /// It is initialised so the status can be read without a null check.
    /// </summary>
    public TranslationResponse ProcessStatus { get; set; } = new TranslationResponse();

    public int? EntityConsentKey { get; set; }

    /// <summary>
    /// شماره نسخه
    /// </summary>
    public int? Version { get; set; }

    /// <summary>
    /// کد زبان ترجمه
    /// </summary>
    public string LanguageCode { get; set; }
}

/// <summary>
/// This is the result for a CSV translation batch, identified by BatchId.
/// </summary>
public class TranslationCsvFileResponse : RequestStatus
{
    /// <summary>
    /// وضعیت ترجمه
    /// </summary>
    public TranslationStatusEnum TranslationStatus { get; set; }

    /// <summary>
    /// لینک دانلود فایل ترجمه شده
    /// </summary>
    public string SignedUrl { get; set; }

    public string? BatchId { get; set; }

}
