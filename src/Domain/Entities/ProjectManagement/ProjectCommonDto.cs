using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.ProjectManagement
{
    /// <summary>
    /// The DTO shares the "Project" Name with the entity, so both map as the same logical type.
    /// </summary>
    [Name("Project")]
    public class ProjectCommonDto :
        ProjectCommonBase { 

        #region Navigation Properties

        /// <summary>
        /// Navigations use Short DTOs, so nested records carry no further navigations and
        /// serializing cannot loop.
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        
        /// <summary>
        /// SubCategory and SubcategoryType are separate properties, even though both use the same
        /// Short DTO type.
        /// </summary>
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        /// <summary>
        /// 1-1 Nav-Property (ProjectCommon to Advisor)
        /// </summary>
        public AdvisorCommonShortDto? Advisor { get; set; }

        /// <summary>
        /// 1-1 Nav-Property (ProjectCommon to ServiceHour).
        /// Note: ServiceHour is managed using its own Controller Endpoints!
        /// </summary>
        public ServiceHourCommonShortDto? ServiceHour { get; set; }

        /// <summary>
        /// (ProjectCommon to ClientConsent).
        /// </summary>
        public ConsentCommonShortDto? ClientConsent { get; set; }


        /// <summary>
        /// (ProjectCommon to ContractorConsent).
        /// </summary>
        public ConsentCommonShortDto? ContractorConsent { get; set; }

        /// <summary>
        /// Retrofitted 'PrivacyPolicy' links to the PrivacyPolicy.
        /// </summary>
        
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Retrofitted 'Proposer' Consent - persisted into DB.
        /// </summary>
        
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        /// <summary>
        /// Retrofitted 'Transaction' Consent - persisted into DB.
        /// </summary>
        
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>
        /// Retrofitted 'Object' Consent - persisted into DB.
        /// </summary>
        
        public ConsentCommonShortDto? ObjectConsent { get; set; }


        /// <summary>
        /// These names match the entity navigations, so mapping by name fills each one from its
        /// loaded counterpart.
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }


        public EventCommonShortDto? Event { get; set; }


        public ActivityCommonShortDto? Activity { get; set; }


        public ContractCommonShortDto? Contract { get; set; }


        /// <summary>
        /// A null here means the status was not included; CurrentStatusId is still carried on the
        /// base.
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }


        /// <summary>
        /// The approver pair mirrors the entity, so either side may be null on its own.
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }


        /// <summary>
        /// The audit navigations mirror the base keys; only the related records that were loaded
        /// get filled in.
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }
        public UserCommonShortDto? ModifiedByUser { get; set; }


        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion Navigation Properties


        #region Constructors
        /// <summary>
        /// A parameterless constructor is needed for deserialization and mapping.
        /// </summary>
        public ProjectCommonDto() { }
        #endregion Constructors
    }
}
