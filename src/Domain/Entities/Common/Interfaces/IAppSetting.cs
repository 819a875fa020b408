namespace FenlaLin.Domain.Entities.Common.Interfaces;

/// <summary>
/// IAppSetting interface - בתים של הגדרות מערכת
/// </summary>
public interface IAppSetting
{
    /// <summary>
    /// Key - מזהה ייחודי של הגדרה (למשל: "email.from", "sms.api-key")
    /// </summary>
    string Key { get; set; }

    /// <summary>
    /// Value - ערך (יכול להיות ב-JSON format לערכים מורכבים)
    /// </summary>
    string? Value { get; set; }

    /// <summary>
    /// Descriptions - תיאור בעברית/אנגלית
    /// </summary>
    string? Descriptions { get; set; }

    /// <summary>
    /// Type - סוג הנתון (String, Int, Boolean, Json, Encrypted)
    /// </summary>
    string? Type { get; set; }
}
