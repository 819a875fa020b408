/*
 * Gear details: an optional id, a name, a type and description text.
 */
namespace FenlaLin.Domain.Contracts;
public interface IGearInfo
{
    Guid? GearId { get; set; }
    string GearName { get; set; }
    string Type { get; set; }
    string Description { get; set; }
}
