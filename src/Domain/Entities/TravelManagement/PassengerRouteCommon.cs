using AutoMapper;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.Generic;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;


namespace FenlaLin.Domain.Entities.TravelManagement
{

    /// <summary>
    /// An empty table name is given here, so the table this entity maps to depends on how EF Core
    /// handles that value.
    /// </summary>
    [Table("")]
    public class PassengerRouteCommon : PassengerRouteCommonBase
    {
        
        /// <summary>
        /// Unlike the integrated service entity, these navigations use concrete types, so EF Core
        /// maps them directly.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// The self-referencing navigation lets a route point to a parent row in the same table.
        /// </summary>
        [ForeignKey("ParentPassengerRouteId")]
        public PassengerRouteCommon ParentPassengerRoute { get; set; }
        [ForeignKey("TravelRouteId")]
        public TravelRouteCommon TravelRoute { get; set; }
        /// <summary>
        /// Both consent navigations use the Consent type and are told apart only by their
        /// ForeignKey names.
        /// </summary>
        [ForeignKey("RouteOperatorConsentId")]
        public Consent RouteOperatorConsent { get; set; }
        [ForeignKey("RouteOperatorId")]
        public RouteOperatorCommon RouteOperator { get; set; }
        [ForeignKey("PassengerHubConsentId")]
        public Consent PassengerHubConsent { get; set; }
        [ForeignKey("PassengerHubId")]
        public PassengerHubCommon PassengerHub { get; set; }


        [ForeignKey("PrivacyPolicyId")]
        public PrivacyPolicyCommon PrivacyPolicy { get; set; }
        [ForeignKey("ProposerConsentId")]
        public Consent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public Consent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public Consent ObjectConsent { get; set; }

        /// <summary>
        /// ActionEntity and EventEntity are distinct class names, and each ForeignKey still points
        /// at the ActionId or EventId property.
        /// </summary>
        [ForeignKey("ActionId")]
        public ActionEntity Action { get; set; }
        [ForeignKey("EventId")]
        public EventEntity Event { get; set; }
        [ForeignKey("ActivityId")]
        public Activity Activity { get; set; }
        [ForeignKey("ContractId")]
        public Contract Contract { get; set; }
        [ForeignKey("CurrentStatusId")]
        public Status CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public CommStatus CurrentCommStatus { get; set; }


        /// <summary>
        /// The approval and audit links pair employee with employer, and each side is nullable and
        /// set on its own.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public Employee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public Employer ApprovedByEmployer { get; set; }
        [ForeignKey("CreatedByUserId")]
        public User CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public User ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public Employee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public Employer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public Employee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public Employer ModifiedByEmployer { get; set; }

    }
}
