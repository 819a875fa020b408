/*
 * Holds a detected language code and the confidence of that detection.
 */
namespace FenlaLin.Domain.Models.Google;
public class DetectedLanguage
{
    public float Confidence { get; set; }
    public string LanguageCode { get; set; } = null!;
}
