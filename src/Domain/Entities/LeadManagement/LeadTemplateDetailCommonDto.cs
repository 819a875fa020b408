using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Interfaces;
using SubCategoryCore = FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    /// <summary>
    /// Lead template detail transfer object
    /// </summary>
    public class LeadTemplateDetailCommonDto : LeadTemplateDetailCommonBase
    {
        /// <summary>
        /// SubcategoryType
        /// </summary>
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategory
        /// </summary>
        public SubCategoryCoreShortDto? SubCategory { get; set; }
        
        /// <summary>
        /// Currency
        /// </summary>
        public CurrencyCommonShortDto? Currency { get; set; }

        /// <summary>
        /// Merchandise
        /// </summary>
        public MerchandiseCommonShortDto? Merchandise { get; set; }

        /// <summary>
        /// Catalogue
        /// </summary>
        public CatalogueCoreShortDto? Catalogue { get; set; }
        
        /// <summary>
        /// SubWizardConsent
        /// </summary>
        public ConsentCommonShortDto? SubWizardConsent { get; set; }
        
        /// <summary>
        /// ChoiceLabel
        /// </summary>
        public ChoiceCommonShortDto? ChoiceLabel { get; set; }

        /// <summary>
        /// ScaleBase
        /// </summary>
        public ScaleBaseCoreShortDto? ScaleBase { get; set; }

        /// <summary>
        /// ChildCatalogue
        /// </summary>
        public CatalogueCoreShortDto? ChildCatalogue { get; set; }

        /// <summary>
        /// ServiceHour
        /// </summary>
        public ServiceHourCommonShortDto? ServiceHour { get; set; }
        
        /// <summary>
        /// WorkingShift
        /// </summary>
        public WorkingShiftCommonShortDto? WorkingShift { get; set; }
        
        /// <summary>
        /// PrivacyPolicy
        /// </summary>
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        /// <summary>
        /// Creation confirmation of data protection concern about the Proposer owning this token
        /// </summary>
        public ConsentCommonShortDto? ProposerConsent { get; set; }
        
        /// <summary>
        /// Creation confirmation of data protection concern about the Transaction owning this token
        /// </summary>
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        /// <summary>
        /// Creation confirmation of data protection concern about the object owning this token
        /// </summary>
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <summary>
        /// A navigation property to a Action entity
        /// </summary>
        public ActionCommonShortDto? Action { get; set; }

        /// <summary>
        /// Event
        /// </summary>
        public EventCommonShortDto? Event { get; set; }

        /// <summary>
        /// Activity
        /// </summary>
        public ActivityCommonShortDto? Activity { get; set; }
        
        /// <summary>
        /// Contract
        /// </summary>
        public ContractCommonShortDto? Contract { get; set; }
        
        /// <summary>
        /// A navigation property to a Status entity
        /// </summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// A navigation property to a CommStatus entity
        /// </summary>
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
                
        /// <summary>
        /// Employee that have confirmed data authority
        /// </summary>
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        /// <summary>
        /// Employer that have confirmed data authority
        /// </summary>
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// UserRef in who record creation has taken part
        /// </summary>
        public UserCommonShortDto? CreatedByUser { get; set; }

        /// <summary>
        /// UserRef in who record modification has taken part
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }

        /// <summary>
        /// EmployeeRef
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        /// <summary>
        /// EmployerRef
        /// </summary>
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        /// <summary>
        /// Employee that have caused modification of this record by signing in the same moment
        /// </summary>
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Employer that have caused modification of this record by signing in the same moment
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
