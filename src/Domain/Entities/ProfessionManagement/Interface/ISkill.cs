/*
 * Contract for a skill entity on the main/sub category base contract. It adds a subcategory type,
 * a numeric skill code, display fields and a privacy policy link.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProfessionManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProfessionManagement.Interface;

public interface ISkill : IMainSubCategoryBaseEntityBase
{
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// This is a plain int, so it reads 0 when never assigned.
    /// </summary>
    public int SkillCode { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}    
