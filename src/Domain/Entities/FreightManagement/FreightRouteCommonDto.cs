using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Detailed freight route transfer object. Navigations are replaced by short DTOs, and
    /// ParentFreightRoute uses the short DTO so nesting stops after one level instead of recursing
    /// up the hierarchy. Property names mirror the entity navigations so they can be mapped by
    /// name. RouteOperatorConsent and SubcategoryType are non-nullable, as on the entity.
    /// </summary>
    public class FreightRouteCommonDto : FreightRouteCommonBase
    {
        #region Navigations
        #region From FreightRoute
        /// <summary>URN for sub-category type</summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        /// <summary>URN for sub-category of the service or verify scope</summary>
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        /// <summary>Parent FreightRoute link to make hierarchial freight route</summary>
        public FreightRouteCommonShortDto? ParentFreightRoute { get; set; }

        /// <summary>Navigation to associated TravelRoute</summary>
        public TravelRouteCommonShortDto? TravelRoute { get; set; }

        /// <summary>URN for consent to route operator</summary>
        public ConsentCommonShortDto RouteOperatorConsent { get; set; }

        /// <summary>URN for consent to passenger hub / airport authority</summary>
        public ConsentCommonShortDto? PassengerHubConsent { get; set; }

        /// <summary>Privacy Policy</summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>Sender/Owner of record consent</summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>Consent for transaction</summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>Consent for object</summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <summary>Associated Action navigation</summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>Associated Event navigation</summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>Associated Activity navigation</summary>
        public ActivityCommonShortDto? Activity { get; set; }

        /// <summary>Associated Contract navigation</summary>
        public ContractCommonShortDto? Contract { get; set; }

        /// <summary>Current Status navigation</summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>Communication Status navigation</summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        /// <summary>Navigation to Approved By Employee</summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>>Navigation to Approved By Employer</summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>Navigation to User who created the record</summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>Navigation to User who modified the record</summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /// <summary>Navigation to Created By Employee</summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>Navigation to Created By Employer</summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>Navigation to Modified By Employee</summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>Navigation to Modified By Employer</summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion From FreightRoute
        #endregion Navigations
    }
}
