/*
 * Contract for a profession entity. It joins the main/sub category base and user base contracts
 * and adds a numeric code, display fields and a privacy policy link.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ProfessionManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ProfessionManagement.Interface;

public interface IProfession : IMainSubCategoryBaseEntityBase, IUserBase
{
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// This is a plain int, so an unassigned code reads as 0 rather than null.
    /// </summary>
    public int ISCOCode { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}    
