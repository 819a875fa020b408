/*
 * Declares the settable members of a property formation era, whose range is held in the nullable
 * FormationEraFrom and FormationEraTo. The interface does not enforce that From precedes To.
 */
namespace FenlaLin.Domain.Entities.PropertyManagement.Interface;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IPropertyFormationEra : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    DateTime? FormationEraFrom { get; set; }
    DateTime? FormationEraTo { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
