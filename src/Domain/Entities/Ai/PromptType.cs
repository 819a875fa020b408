using System.ComponentModel;

namespace FenlaLin.Domain.Entities.Ai;

/// <summary>
/// The file namespace is FenlaLin.Domain.Entities.Ai, so callers import that and not the folder
/// path. Members are implicit, so Normal is 0 and Complex is 1. Inserting a member renumbers the
/// stored values.
/// </summary>
public enum PromptType
{
    [Description("Normal")]
    Normal,
    [Description("Complex")]
    Complex
}

/// <summary>
/// Implicit values are Json 0, RawResult 1 and HtmlList 2. Append only.
/// </summary>
public enum PromptOutputType
{
    [Description("Json")]
    Json,
    [Description("RawResult")]
    RawResult,
    [Description("HtmlList")]
    HtmlList
}
