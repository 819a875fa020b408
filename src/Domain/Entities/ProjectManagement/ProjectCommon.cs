/*
 * Defines the stored project entity. ProjectCommonBase supplies the scalar columns and foreign-key
 * IDs, and this partial class adds a nullable navigation reference for each ID. Each reference is
 * tied to its ID by a ForeignKey attribute that names the matching property. The Dto, ShortDto and
 * Model types share the same base, so all of them carry the same scalar data, while only this
 * class and the Dto add related objects.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.ProjectManagement
{
    [Name("Project")]
    public partial class ProjectCommon :
        ProjectCommonBase, IMainSubCategoryBaseEntity
    {

        #region Navigation Properties
        /// <summary>
        /// The ForeignKey string must equal a property name on the base, here the nullable long
        /// SubcategoryTypeId, so renaming that property means changing this string too.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        
        /// <summary>
        /// Points at the same SubCategoryCore type as SubcategoryType. The distinct key names keep
        /// the two links as separate relationships, so a project may name a type and a subcategory
        /// that differ.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        
        /// <summary>
        /// Resolved through the nullable Guid AdvisorId, so a project can exist with no advisor.
        /// </summary>
        [ForeignKey("AdvisorId")]
        public IAdvisor? Advisor { get; set; }

        /// <summary>
        /// 1-1 Nav-Property (from ProjectCommon to ServiceHour).
        /// Note: Some child-entities are managed explicitly via their Controller Endpoints.
        /// </summary>
        
        [ForeignKey("ServiceHourId")]
        public IServiceHour? ServiceHour { get; set; }

        /// <summary>
        /// 1-1 Nav-Property (from ProjectCommon to ClientConsent).
        /// </summary>
        
        [ForeignKey("ClientConsentId")]
        public IConsent? ClientConsent { get; set; }


        /// <summary>
        /// 1-1 Nav-Property (from ProjectCommon to ContractorConsent).
        /// </summary>
        
        [ForeignKey("ContractorConsentId")]
        public IConsent? ContractorConsent { get; set; }

        /// <summary>
        /// Retrofitted 'PrivacyPolicy' links to the PrivacyPolicy.
        /// </summary>
        
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        /// <summary>
        /// Retrofitted 'Proposer' Consent - persisted into DB.
        /// </summary>
        
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        /// <summary>
        /// Retrofitted 'Transaction' Consent - persisted into DB.
        /// </summary>
        
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Retrofitted 'Object' Consent - persisted into DB.
        /// </summary>
        
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }


        /// <summary>
        /// Action, Event, Activity and Contract each key off their own nullable Guid on the base,
        /// so any of them may be absent on its own.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// These references sit beside the integer CurrentState on the base, which has no
        /// navigation of its own.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval can be recorded against an employee, an employer, or both, because the two IDs
        /// are independent nullable Guids.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }


        /// <summary>
        /// Each audit navigation mirrors one of the six audit ID properties on the base, and the
        /// attribute string is the only link between them.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
        #endregion Navigation Properties


        #region Constructors
        /// <summary>
        /// Sets nothing itself, so every property keeps its base default, for example IsBroadcast
        /// and IsAllDayEvent start false.
        /// </summary>
        public ProjectCommon() { }
        #endregion Constructors
    }
}
