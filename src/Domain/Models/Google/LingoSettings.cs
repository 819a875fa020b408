/*
 * Exposes translation settings by reading named keys from an injected setting provider on every
 * property read, so nothing is cached here. Most properties return the raw string. SignedUrlExpiry
 * and CheckFileTranslationStatusStartAt convert their values.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Google;

public class LingoSettings
{
    private IAppSettingProvider _settingProvider;
    public LingoSettings(IAppSettingProvider settingProvider)
    {
        _settingProvider = settingProvider;
    }


    public string LingoBucketName
    {
        get { return _settingProvider["LingoBucketName"]; }
    }
    public string LingoClientUrl
    {
        get { return _settingProvider["LingoClientUrl"]; }
    }
    public string DefaultLanguageCode
    {
        get { return _settingProvider["DefaultLanguageCode"]; }
    }
    
    public string ConversionLanguageCode
    {
        get { return _settingProvider["ConversionLanguageCode"]; }
    }

    public string LingoProjectName
    {
        get { return _settingProvider["LingoProjectName"]; }
    }

    public TimeSpan SignedUrlExpiry
    {
        // Parsed on every read, so a value of 00:15:00 gives 15 minutes, and text TimeSpan.Parse
        // cannot read throws a FormatException.
        get { return TimeSpan.Parse(_settingProvider["SignedUrlExpiry"]); }
    }

    public string CheckFileTranslationStatusCronExpression
    {
        get { return _settingProvider["CheckFileTranslationStatusCronExpression"]; }
    }
    public int CheckFileTranslationStatusStartAt
    {
        get
        {
            int startAt = _settingProvider.GetValue<int>("CheckFileTranslationStatusStartAt", false);

            // A value of 0 falls back to 3, so settings of 0 and 3 both yield 3, while 5 yields 5.
            return startAt == 0? 3: startAt;
        }
    }
}
