namespace FenlaLin.Domain.Models.CommonConstants;

/// <summary>
/// Constants shared by entity metadata.
/// </summary>
public static class CommonConstant
{
    /// <summary>
    /// Relative path of the help pages; the class name is appended.
    /// </summary>
    public const string HELP_TEXT_URL = "help/";
}
