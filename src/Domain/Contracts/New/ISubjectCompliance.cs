using System.Collections.Generic;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Specific compliance/legal requirements for a subject (warranty, return policy, safety standards).
/// </summary>
public interface ISubjectCompliance : ISubjectAspect
{

	/// <summary>
	/// Free text, while Regulations holds structured key/value data.
	/// </summary>
	string ComplianceRequirements { get; set; }            // e.g. { "warranty": "1 year", "returnDays": 7[safety, environment, service, contract type...] }
	string LegalStatus { get; set; }     // e.g. Mandatory, Voluntary
	Dictionary<string, object> Regulations { get; set; }         // e.g. { "warranty": "1 year", "returnDays": 7[safety, environment, service, contract type...] }


}
