/*
 * Defines the data contract that links holiday data to a country, an employer and an employee
 * through optional ids. The flags mirror those on IHoliday, with bank and national holiday names
 * suffixed "Mapper". Every link is nullable, so a mapping may leave any of them unset.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface;

public interface IHolidayMapper :
          IMainSubCategoryBaseEntityBase<Guid>,
          INavigationAccessPath,                                      /* Navigation Access Restriction                   */
          ITransactionAffiliation,                                    /* Transaction Relationships                       */
          IProposerAffiliation,                                       /* is audit of the transaction                     */
          IDataSynchronization,
          IApprobationBase,
          IScheduleDimension,
          ITransactionStatus,
          IStateFul,
          IEmployeeBase
{
    long? SubcategoryTypeId { get; set; }

    // Country

    Guid? CountryId { get; set; }

    /// <summary>
    /// Both the employer and employee ids are optional, so a mapping can cover an employer without
    /// naming a particular employee.
    /// </summary>
    Guid? EmployerId { get; set; }

    /// <summary>
    /// Held as a separate nullable id, independent of anything supplied through IEmployeeBase.
    /// </summary>
    Guid? EmployeeId { get; set; }

    bool? IsMondayized { get; set; }

    bool? IsBankHolidayMapper { get; set; }

    bool? IsNationalHolidayMapper { get; set; }

    //Generic Navigation 

    string Icon { get; set; }

    InfographicType Infographic { get; set; }

    bool? IsSchedule { get; set; }

    bool? IsRecurring { get; set; }

    // Privacy Policy
    Guid?  PrivacyPolicyId { get; set; }

}
