using System.Globalization;

namespace FenlaLin.Domain.Services.Clients;

/// <summary>
/// Builds an <see cref="OdataModel"/> for one controller step by step; each call returns the same
/// builder. Equality filters are joined with "and".
/// </summary>
public class OdataModelBuilder
{
    private readonly OdataModel _model;
    private readonly List<string> _filters = new List<string>();

    private OdataModelBuilder(string controller) => _model = new OdataModel { Controller = controller };

    public static OdataModelBuilder For(string controller) => new OdataModelBuilder(controller);

    /// <summary>
    /// Adds "property eq value", e.g. Id eq 5 or Name eq 'O''Brien'.
    /// </summary>
    public OdataModelBuilder AndFilterEquals(string property, object value)
    {
        _filters.Add($"{property} eq {ToLiteral(value)}");
        return this;
    }

    public OdataModelBuilder Expand(string expand)
    {
        _model.Expand = expand;
        return this;
    }

    public OdataModelBuilder Select(string select)
    {
        _model.Select = select;
        return this;
    }

    public OdataModel Build()
    {
        _model.Filter = _filters.Count > 0 ? string.Join(" and ", _filters) : null;
        return _model;
    }

    private static string ToLiteral(object value) => value switch
    {
        null => "null",
        string s => $"'{s.Replace("'", "''")}'",
        bool b => b ? "true" : "false",
        Guid g => g.ToString(),
        DateTime d => d.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture),
        DateTimeOffset d => d.ToString("o", CultureInfo.InvariantCulture),
        Enum e => $"'{e}'",
        IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
        _ => $"'{value.ToString()!.Replace("'", "''")}'"
    };
}
