using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Links a source record to a profession, with a rule and an optional weight.
/// </summary>
public interface IMapLink
{

	/// <summary>
	/// Source entity's key (unified presentation)
	/// LinkingKeyId FK Table referenced(companyId, cvId, contentId, jobReferenceId, ...)
	/// </summary>
	int? LinkingKeyId { get; set; }

	/// <summary>Canonical profession uid.</summary>
	long? ProfessionId { get; set; }

	/// <summary>Relationship semantic (what ProfessionId means to this source).</summary>
	MapRule? Rule { get; set; }

	/// <summary>Optional ranking weight (e.g., 0.00 - 1.00; empty is neutral).</summary>
	double? Weight { get; set; }

}
