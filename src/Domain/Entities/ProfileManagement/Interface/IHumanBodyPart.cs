/*
 * Contract for a body part entity on the main/sub category base contract, adding only a
 * subcategory type, display fields and a privacy policy link.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProfileManagement.Interface;

public interface IHumanBodyPart : IMainSubCategoryBaseEntityBase
{
    public long? SubcategoryTypeId { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
