/*
 * Two entity types record language sync runs. LingoSync keeps the latest state for one language
 * code and key range, and owns a list of LingoSyncDetail rows. Each detail describes one versioned
 * file: its bucket, object and temp folder, and whether a translation was generated for it.
 */
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.BucketManager;

public class LingoSync : BaseEntity
{
    public override int EntityKey => 90013;
    public Guid LingoIsoCodeId { get; set; }
    public string LanguageCode { get; set; }
    public int MinLingoKey { get; set; }
    public int MaxLingoKey { get; set; }
    public int LastVersion { get; set; }
    public string ObjectName { get; set; }
    public string BucketName { get; set; }
    public string LastFileName { get; set; }
    public DateTime LastProcessTime { get; set; }
    /// <summary>
    /// Starts as an empty list, so a new instance can take details without a null check.
    /// </summary>
    public virtual ICollection<LingoSyncDetail> LingoSyncDetails { get; set; } = new List<LingoSyncDetail>();
}

public class LingoSyncDetail : BaseEntity
{
    public override int EntityKey => 90014;
    public Guid LingoIsoCodeId { get; set; }
    public Guid LingoSyncId { get; set; }
    public int MinLingoKey { get; set; }
    public int MaxLingoKey { get; set; }
    public int? EntityConsentKey { get; set; }
    public int Version { get; set; }

    public string LanguageCode { get; set; }
    public string BucketName { get; set; }
    public string ObjectName { get; set; }
    public string FileName { get; set; }
    public string TempFolder { get; set; }
    public bool TranslationGenerated { get; set; }
    public string OperationName { get; set; }
}
