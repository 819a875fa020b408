/*
 * Pairs a type name with an optional string value.
 */
using System.ComponentModel.DataAnnotations.Schema;


namespace FenlaLin.Domain.Entities.Common;
public class PropertyDefinition
{
    public string Type { get; set; }
    public string? Value { get; set; }
}
