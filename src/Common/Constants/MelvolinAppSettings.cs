/*
 * Holds the configuration key name for the virtual directory setting.
 */
namespace FenlaLin.Common.Constants;

public static class MelvolinAppSettings
{
    public const string VirtualDirectory = "VirtualDirectory";
}
