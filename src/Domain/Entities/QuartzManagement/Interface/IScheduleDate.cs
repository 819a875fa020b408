/*
 * Declares the settable members of a schedule date, combining IMainSubCategoryBaseEntityBase,
 * IScheduleDimension and IUserBase with a subcategory type, icon, infographic and privacy policy.
 */
namespace FenlaLin.Domain.Entities.QuartzManagement.Interface;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IScheduleDate : IMainSubCategoryBaseEntityBase, IScheduleDimension, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
