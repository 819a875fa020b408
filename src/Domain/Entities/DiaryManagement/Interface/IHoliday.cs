/*
 * Defines the data contract for a holiday entry, optionally tied to a country. It carries nullable
 * flags for the holiday's kind, whether it is Mondayized, and whether it is scheduled or
 * recurring, together with navigation display fields.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface;

public interface IHoliday:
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
    /// A nullable flag, so null means the Mondayized state was not recorded, which is not the same
    /// as false.
    /// </summary>
    bool? IsMondayized { get; set; }

    bool? IsBankHoliday { get; set; }

    bool? IsNationalHoliday { get; set; }

    //Generic Navigation 

    string Icon { get; set; }

    InfographicType Infographic { get; set; }

    bool? IsSchedule { get; set; }

    /// <summary>
    /// Stored as a flag only; no recurrence pattern or interval is declared here.
    /// </summary>
    bool? IsRecurring { get; set; }
    
    // Privacy Policy
    Guid?  PrivacyPolicyId { get; set; }

}
