/*
 * Declares the settable members of an elevation level, adding a non-nullable decimal ZDimension
 * and an integer LevelCode to the members inherited from IMainSubCategoryBaseEntityBase and
 * IUserBase.
 */
namespace FenlaLin.Domain.Entities.PropertyManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IElevationLevel : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    decimal ZDimension { get; set; }
    int LevelCode { get; set; }
    string Icon { set; get; }
    InfographicType Infographic { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
