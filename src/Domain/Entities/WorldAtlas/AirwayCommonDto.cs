using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Represents a common implementation of the <see cref="AirwayCommonBase"/>.
    /// </summary>
    public class AirwayCommonDto : AirwayCommonBase
    {
        /// <summary>
        /// <inheritdoc cref="IAirway.SubcategoryType"/>
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }


        /// <summary>
        /// <inheritdoc cref="IAirway.SubCategory"/>
        /// </summary>
        public SubCategoryCoreShortDto? SubCategory { get; set; }


        /// <summary>
        /// The agency to which information item applies.
        /// </summary>
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }


        /// <summary>
        /// Represents consent.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }


        /// <summary>
        /// Represents consent.
        /// </summary>
        public ConsentCommonShortDto TransactionConsent { get; set; }


        /// <summary>
        /// Represents consent.
        /// </summary>
        public ConsentCommonShortDto ObjectConsent { get; set; }


        /// <summary>
        /// <inheritdoc cref="Domain.Contracts.IMassTransitRoute.Action"/>
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }


        /// <summary>
        /// <inheritdoc cref="Domain.Contracts.IMassTransitRoute.Event"/>
        /// </summary>
        public EventCommonShortDto? Event { get; set; }


        /// <summary>
        /// <inheritdoc cref="Domain.Contracts.IMassTransitRoute.Activity"/>
        /// </summary>
        public ActivityCommonShortDto? Activity { get; set; }


        /// <summary>
        /// <inheritdoc cref="Domain.Contracts.IMassTransitRoute.Contract"/>
        /// </summary>
        public ContractCommonShortDto? Contract { get; set; }


        /// <summary>
        /// Represents the current status.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }


        /// <summary>
        /// Represents the current comm-status.
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }


        /// <summary>
        /// <inheritdoc cref="Domain.Contracts.IMelvolinProcessFlowRoute.ApprovedBy"/>
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }


        /// <summary>
        /// <inheritdoc cref="Domain.Contracts.IMelvolinProcessFlowRoute.ApprovedBy"/>
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }


        /// <summary>
        /// <inheritdoc cref="ApplicationUser"/>
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }


        /// <summary>
        /// <inheritdoc cref="ApplicationUser"/>
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }


        /// <summary>
        /// <inheritdoc cref="EmployeeBase"/>
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }


        /// <summary>
        /// <inheritdoc cref="EmployerBase"/>
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }


        /// <summary>
        /// <inheritdoc cref="EmployeeBase"/>
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }


        /// <summary>
        /// <inheritdoc cref="EmployerBase"/>
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
