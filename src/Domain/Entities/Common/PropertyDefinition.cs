using System.ComponentModel.DataAnnotations.Schema;

using FenlaLin.Domain.Entities.Base.Interfaces;

namespace FenlaLin.Domain.Entities.Common;
/// <summary>
/// Value is kept as text and may be null.
/// </summary>
public class PropertyDefinition
{
    public string Type { get; set; }
    public string? Value { get; set; }
}
