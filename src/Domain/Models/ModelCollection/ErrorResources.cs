namespace FenlaLin.Domain.Models.ModelCollection;

/// <summary>
/// Validation messages named by ErrorMessageResourceName; {0} is the field name.
/// </summary>
public static class ErrorResources
{
    public static string MAX_LENGTH_STRING => "The field {0} must not be longer than {1}.";
    public static string STRING_RANGE_LENGTH => "The field {0} must be between {1} and {2} long.";
}
