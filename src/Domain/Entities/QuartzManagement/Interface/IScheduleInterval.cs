/*
 * Declares the settable members of a schedule interval, whose unit is held in six nullable flags,
 * IsMinute through IsYear.
 */
namespace FenlaLin.Domain.Entities.QuartzManagement.Interface;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IScheduleInterval : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// The six flags are independent, so the interface itself does not stop several of them being
    /// true at once.
    /// </summary>
    bool? IsMinute { get; set; }
    bool? IsHour { get; set; }
    bool? IsDay { get; set; }
    bool? IsWeek { get; set; }
    bool? IsMonth { get; set; }
    bool? IsYear { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
