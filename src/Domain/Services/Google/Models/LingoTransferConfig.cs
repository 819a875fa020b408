/*
 * Holds per-language transfer settings and a list of LingoSync entries. The string indexer looks
 * an entry up by LanguageCode with a linear scan, returning the first match or null, so with
 * duplicate codes the later entries are never reached.
 */
using System.Text.Json;
using FenlaLin.Domain.Entities.BucketManager;

namespace FenlaLin.Domain.Services.Google.Models;
public class LingoTransferConfig
{
    public ICollection<LingoSync> LingoConfigs { get; set; } = new List<LingoSync>();
    /// <summary>
    /// آخرین کلید صادر شده در دیتابیس برای ترجمه
    /// </summary>
    public int MaxLingoKey { get; set; }
    public string LanguageCode { get; set; }
    public string FileName { get; set; }

    public DateTime LastProcessTime { get; set; }

    public LingoSync this[string lingoCode]
    {
        get
        {
            return LingoConfigs.FirstOrDefault(f => f.LanguageCode == lingoCode);
        }
    }
    /// <summary>
    /// Returns false when the indexer yields null, so a missing code does not throw.
    /// </summary>
    public bool TryGetValue(string key, out LingoSync value)
    {
        value = this[key];
        return value != null;
    }

}
