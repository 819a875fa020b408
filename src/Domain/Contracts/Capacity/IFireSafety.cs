/*
 * Fire safety attributes of a place: a resistance rating, brigade access, an evacuation plan,
 * compliance level text, and extra details as JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts.Capacity;
public interface IFireSafety
{
    decimal? FireResistanceRating { get; set; }
    bool? HasFireBrigadeAccess { get; set; }
    bool? HasEvacuationPlan { get; set; }
    string? FireSafetyComplianceLevel { get; set; }

    [Column(TypeName = "jsonb")]
    string? AdditionalFireSafetyDetails { get; set; }
}
