/*
 * Checks a value's text length against an inclusive range; the limits are set in the constructor
 * and also fill the error message.
 */
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Domain.Attributes;

/// <summary>
/// The value's text must be between the minimum and maximum length; null passes.
/// </summary>
[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Parameter, AllowMultiple = false)]
public class RangeLengthAttribute : ValidationAttribute
{
    public RangeLengthAttribute(int minimumLength, int maximumLength)
    {
        MinimumLength = minimumLength;
        MaximumLength = maximumLength;
    }

    public int MinimumLength { get; }
    public int MaximumLength { get; }

    public override bool IsValid(object value)
    {
        if (value == null) return true;
        // Length is taken from ToString, so a non-string counts its text form: the number 12345
        // counts as 5.
        int length = value.ToString()!.Length;
        // Both limits are inclusive: with 2 and 5, "ab" and "abcde" pass, "a" fails.
        return length >= MinimumLength && length <= MaximumLength;
    }

    /// <summary>
    /// Placeholder {0} takes the field name, {1} the minimum and {2} the maximum.
    /// </summary>
    public override string FormatErrorMessage(string name)
        => string.Format(ErrorMessageString, name, MinimumLength, MaximumLength);
}
