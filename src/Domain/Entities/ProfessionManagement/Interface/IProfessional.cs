/*
 * Contract for a professional entity. It is built on the main/sub category base contract alone,
 * without the user base, and adds a qualification link, an occupation code and display fields.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProfessionManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ProfessionManagement.Interface;

public interface IProfessional : IMainSubCategoryBaseEntityBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? QualificationId { get; set; }
    /// <summary>
    /// This is a non-nullable int, so an unset value reads as 0.
    /// </summary>
    public int BroadOccupationSOC { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}    
