/*
 * Holds the transfer shapes of a sport data record. SportDataCommonDto carries the scalar fields
 * through SportDataCommonBase. In place of each interface navigation it has a short DTO of the
 * referenced record, under the same property name as in SportDataCommon. SportDataCommonShortDto
 * and SportDataCommonModel add nothing to the base, so they carry only its scalar fields.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class SportDataCommonDto : SportDataCommonBase
    {
        /// <summary>
        /// Every reference starts as null through null!, so a consumer has to handle a missing
        /// short DTO even where the type is not marked nullable.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; } = null!;

        /// <summary>
        /// Only SubCategory is declared nullable here. The approver and audit DTOs below are
        /// non-nullable, while their counterparts in SportDataCommon are nullable.
        /// </summary>
        public SubCategoryCoreShortDto? SubCategory { get; set; } = null!;

        public SportCommonShortDto Sport { get; set; } = null!;

        public GameCommonShortDto Game { get; set; } = null!;

        public GameFormatCommonShortDto GameFormat { get; set; } = null!;

        public GameTournamentCommonShortDto GameTournament { get; set; } = null!;

        public TeamMatchCommonShortDto TeamMatch { get; set; } = null!;

        public PlayerContestCommonShortDto PlayerContest { get; set; } = null!;

        public UnitOfMeasurementCommonShortDto UnitOfMeasurement { get; set; } = null!;

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = null!;

        /// <summary>
        /// The three consent references reuse one DTO type. Only the property name tells them
        /// apart.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; } = null!;

        public ConsentCommonShortDto TransactionConsent { get; set; } = null!;

        public ConsentCommonShortDto ObjectConsent { get; set; } = null!;

        public StateManagement.ActionCommonShortDto Action { get; set; } = null!;

        public StateManagement.EventCommonShortDto Event { get; set; } = null!;

        public StateManagement.ActivityCommonShortDto Activity { get; set; } = null!;

        public StateManagement.ContractCommonShortDto Contract { get; set; } = null!;

        public StateManagement.StatusCommonShortDto CurrentStatus { get; set; } = null!;

        public StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; } = null!;

        public EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null!;

        public EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; } = null!;

        public UserCommonShortDto CreatedByUser { get; set; } = null!;

        public UserCommonShortDto ModifiedByUser { get; set; } = null!;

        public EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; } = null!;

        public EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; } = null!;

        public EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; } = null!;

        public EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; } = null!;

    }
    /// <summary>
    /// Empty class: it exposes exactly the fields of SportDataCommonBase, so any field added there
    /// appears here as well.
    /// </summary>
    public class SportDataCommonShortDto : SportDataCommonBase
    {

    }

    /// <summary>
    /// Also empty, so it has the same shape as SportDataCommonShortDto while remaining a separate
    /// type.
    /// </summary>
    public class SportDataCommonModel : SportDataCommonBase
    {

    }


}
