namespace FenlaLin.Domain.Attributes;

/// <summary>
/// Standard string lengths for StringLength and MaxLength arguments.
/// </summary>
public static class MaxLength
{
    public const int Range32 = 32;
    public const int Range64 = 64;
    public const int Range128 = 128;
    public const int Range200 = 200;
    public const int Range256 = 256;
    public const int Range512 = 512;
    public const int Range4000 = 4000;
}
