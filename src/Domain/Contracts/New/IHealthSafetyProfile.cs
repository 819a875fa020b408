/*
 * Health and safety details on a scoped subject aspect: a fire rating, an inspection cycle and the
 * last inspection time, compliance and access flags, a documentation link, hazards, and
 * biosecurity and compliance levels.
 */
using FenlaLin;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

public interface IHealthSafetyProfile : IScopedSubjectAspect
{
	string FireSafetyRating { get; set; }             // A/B/C/D
	/// <summary>
	/// Nullable, so a missing cycle has to be handled by whoever reads it.
	/// </summary>
	int? InspectionCycleMonths { get; set; }       // default 12
	DateTimeOffset? LastInspectedAt { get; set; }

	bool IsSafetyCompliant { get; set; }                 // issuable

	/// <summary>
	/// This is the only nullable flag here, so an unknown operational state can be stored.
	/// </summary>
	bool? IsOperational { get; set; }
	bool IsEmergencyAccessAvailable { get; set; }

	string SafetyDocumentationUrl { get; set; }

	// Optional metadata
	string[] HealthHazards { get; set; }            // hazards
	string BiosecurityLevel { get; set; }           // BSL-1, BSL-2, etc
	string ComplianceLevel { get; set; }            // Board, DOH, HACCP, etc.

}
