/*
 * Describes an action: a subcategory entry with display fields and an optional privacy policy
 * reference, and no further behaviour.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement.Interface
{
    public interface IAction : IMainSubCategoryBaseEntityBase
    {
        long? SubcategoryTypeId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
