using System;

namespace FenlaLin.Domain.Contracts.New;
/// <summary>
/// Identifies a subject by id and type key, with an optional link to its consent record.
/// </summary>
public interface ISubjectKey
{
	Guid SubjectId { get; set; } // FK to Type
	long SubjectTypeKey { get; set; } // FK to Type
	Guid? SubjectConsentId { get; set; } // FK to the Subject constraint and consents
}
