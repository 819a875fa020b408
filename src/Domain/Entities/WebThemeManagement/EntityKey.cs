namespace FenlaLin.Domain.Enums;

/// <summary>
/// Fixed entity keys of the theme types that read their key from this enum; they take free numbers
/// of the 103xx range the other theme entities use.
/// </summary>
public enum EntityKey
{
    ThemeNavigationBar = 10309,
    ThemeHtmlPage = 10315,
}
