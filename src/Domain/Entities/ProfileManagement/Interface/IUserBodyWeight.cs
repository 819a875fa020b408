/*
 * Contract for a user's body weight record. It joins the main/sub category base, scale profile and
 * user base contracts and adds user and company links, an optional weight and display fields.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
        
namespace FenlaLin.Domain.Entities.ProfileManagement.Interface;

public interface IUserBodyWeight : IMainSubCategoryBaseEntityBase, IScaleProfile, IUserBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? CompanyId { get; set; }
    public Guid? UserId { get; set; }
    /// <summary>
    /// This is nullable, unlike Measurement in IUserBodyDimension, so a weight may be left
    /// unrecorded.
    /// </summary>
    public decimal? Weight { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
