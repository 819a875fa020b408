/*
 * Contract for a skill detail entity on the main/sub category base contract. It adds a subcategory
 * type, a numeric level code, display fields and a privacy policy link.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProfessionManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProfessionManagement.Interface;

public interface ISkillDetail : IMainSubCategoryBaseEntityBase
{
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// This is non-nullable, so an unset level code reads as 0.
    /// </summary>
    public int SkillLevelCode { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}    
