/*
 * Contract for a labour force entity. It joins the main/sub category base and user base contracts
 * and adds a subcategory type, two optional flags, display fields and a privacy policy link.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProfessionManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ProfessionManagement.Interface;

public interface ILabourForce : IMainSubCategoryBaseEntityBase, IUserBase
{
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// These flags are nullable, so an unset value is distinct from false.
    /// </summary>
    public bool? IsSkilled { get; set; }
    public bool? IsProfessional { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}    
