namespace FenlaLin.Domain.Services.Google.Models
{
    /// <summary>
    /// Represents the status of a translation.
    /// </summary>
    public enum TranslationStatusEnum
    {
        /// <summary> No status set.</summary>
        None,
        /// <summary> Translation is up to date.</summary>
        UpToDate,
        /// <summary> Translation is in progress.</summary>
        Processing,
        /// <summary> Translation is completed.</summary>
        Completed,
        /// <summary> No translation may exist.</summary>
        NoTranslationFound,
        /// <summary> Translation is faulted. The may be existing non-null or empty translation; hence, not same as NoTranslationFound</summary>
        Faulted
    }
}
