/*
 * Contract for one body measurement of a user. It joins the main/sub category base, scale profile
 * and user base contracts, and ties a required measurement to a user id and a body part id.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
        
namespace FenlaLin.Domain.Entities.ProfileManagement.Interface;

public interface IUserBodyDimension : IMainSubCategoryBaseEntityBase, IScaleProfile, IUserBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? UserId { get; set; }
    public Guid? HumanBodyPartId { get; set; }
    /// <summary>
    /// This is a required decimal: unlike Weight in IUserBodyWeight, it cannot be null and reads 0
    /// when unset.
    /// </summary>
    public decimal Measurement { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
