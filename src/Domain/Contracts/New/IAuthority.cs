using FenlaLin.Domain.Entities.Base.Interface;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Defines an authority for sale, operation, delivery, or provision of any subject/merchandise (goods, services, facilities, etc.).
/// It captures government, industry, or designated bodies with regulatory, administrative, or oversight responsibility.
/// Flexible enough for regional, national, international, or even institution-specific authorities.
/// </summary>
public interface IAuthority
{

	/// <summary>
	/// The dictionary members below hold open key/value data, so their shape is not fixed by this
	/// contract.
	/// </summary>
	string Name { get; set; }

	Dictionary<string, object> ComplianceStandard { get; set; } // e.g. "ISO 9001:2015", "EU REACH"

	Dictionary<string, object> Jurisdiction { get; set; } // e.g. { "Country": "Canada", "Region": "Prince Edward Island" }

	Dictionary<string, object> InstitutionScope { get; set; } // e.g. { "IdentityId": "uuid", "Type": "Academic" }

	Dictionary<string, object> Accreditations { get; set; } // e.g. { "Code": "Academic-A1", "Jurisdiction": "Canada" }

}
