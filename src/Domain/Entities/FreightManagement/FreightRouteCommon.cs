using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Stored freight route entity, holding the navigations for the key properties in
    /// FreightRouteCommonBase. ParentFreightRoute points back to the same type, which allows route
    /// trees; cycles are not prevented in this class. RouteOperatorConsent is declared non-nullable
    /// while RouteOperatorConsentId is a nullable Guid, so a route loaded without a consent gives
    /// null despite the declared type. ForeignKey strings must match the base property names
    /// exactly.
    /// </summary>
    public class FreightRouteCommon : FreightRouteCommonBase, IMainSubCategoryBaseEntity
    {
        #region Additional Navigations
        #region IMainSubCategoryBaseEntity
        /// <summary>URN for sub-category type</summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>URN for sub-category of the service or verify scope</summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        #endregion IMainSubCategoryBaseEntity

        #region For FreightRoute
        /// <summary>Parent FreightRoute link to make hierarchial freight route</summary>
        [ForeignKey("ParentFreightRouteId")]
        public IFreightRoute? ParentFreightRoute { get; set; }
        #endregion For FreightRoute

        #region From IRouteTravelRoute
        /// <summary>Navigation to associated TravelRoute</summary>
        [ForeignKey("TravelRouteId")]
        public ITravelRoute? TravelRoute { get; set; }

        /// <summary>URN for consent to route operator</summary>
        [ForeignKey("RouteOperatorConsentId")]
        public IConsent RouteOperatorConsent { get; set; }

        /// <summary>URN for consent to passenger hub / airport authority</summary>
        [ForeignKey("PassengerHubConsentId")]
        public IConsent? PassengerHubConsent { get; set; }
        #endregion From IRouteTravelRoute

        #region From ProposerConsent
        /// <summary>Privacy Policy</summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>Sender/Owner of record consent navigation</summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>Consent for transaction</summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>Consent for object</summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }
        #endregion From ProposerConsent

        #region From MasterTransitExchangeItem
        /// <summary>Associated Action navigation</summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>Associated Event navigation</summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>Associated Activity navigation</summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        /// <summary>Associated Contract navigation</summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>Current Status navigation</summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>Communication Status navigation</summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        #endregion From MasterTransitExchangeItem

        #region From ProposedObject
        /// <summary>Navigation to Approved By Employee</summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>Navigation to Approved By Employer</summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        #endregion From ProposedObject

        #region From ApprovalSignature
        /// <summary>Navigation to User who created the record</summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        /// <summary>Navigation to User who modified the record</summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        /// <summary>Navigation to Created By Employee</summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>Navigation to Created By Employer</summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>Navigation to Modified By Employee</summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>Navigation to Modified By Employer</summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion From ApprovalSignature
        #endregion Additional Navigations
    }
}
