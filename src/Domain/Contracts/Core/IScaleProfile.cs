/*
 * Describes a measurement scale: its id, name, symbol, unit system, description and title, with
 * LingoKey strings for the name and title.
 */
namespace FenlaLin.Domain.Contracts.Core;
public interface IScaleProfile
{
    Guid ScaleBaseId { get; set; }
    string? Name { get; set; }
    string? Symbol { get; set; }
    string? UnitSystem { get; set; }
    string? Description { get; set; }
    string? NameLingoKey { get; set; }
    string? Title { get; set; }
    string? TitleLingoKey { get; set; }
}
