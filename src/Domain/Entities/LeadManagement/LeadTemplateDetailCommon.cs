using NetTopologySuite.Geometries;
using NetTopologySuite.Geometries.Utilities;
using NpgsqlTypes;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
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
    /// Lead template detail entity with its navigation properties
    /// </summary>
    public class LeadTemplateDetailCommon : LeadTemplateDetailCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
       /// <summary>
        /// SubcategoryType
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        /// <summary>
        /// SubCategory
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        
        /// <summary>
        /// Currency
        /// </summary>
        [ForeignKey("CurrencyId")]
        public ICurrency? Currency { get; set; }

        /// <summary>
        /// Merchandise
        /// </summary>
        [ForeignKey("MerchandisesId")]
        public IMerchandise? Merchandise { get; set; }
       
        /// <summary>
        /// Each navigation in this class takes its key from the base class through the string named
        /// in its ForeignKey attribute. Catalogue and ChildCatalogue are both ICatalogue. The
        /// attribute is what keeps them on separate columns, CatalogueId and ChildCatalogueId. The
        /// consent navigations also share one type, IConsent, and the approval, creator and
        /// modifier links reuse IEmployee, IEmployer and IUser. Dropping or copying the wrong
        /// attribute would merge two relationships or bind one to the wrong column. The navigations
        /// are typed as interfaces and are nullable, so a loaded row may leave any of them null
        /// even when its id is set. LeadTemplateDetailCommonDto repeats the same set of names with
        /// short transfer types. A navigation added here needs a matching property there to travel
        /// with the transfer object.
        /// </summary>
        [ForeignKey("CatalogueId")]
        public ICatalogue? Catalogue { get; set; }
        
        /// <summary>
        /// SubWizardConsent
        /// </summary>
        [ForeignKey("SubWizardConsentId")]
        public IConsent? SubWizardConsent { get; set; }
        
        /// <summary>
        /// ChoiceLabel
        /// </summary>
        [ForeignKey("ChoiceLabelId")]
        public IChoice? ChoiceLabel { get; set; }

        /// <summary>
        /// ScaleBase
        /// </summary>
        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile? ScaleBase { get; set; }

        /// <summary>
        /// ChildCatalogue
        /// </summary>
        [ForeignKey("ChildCatalogueId")]
        public ICatalogue? ChildCatalogue { get; set; }

        /// <summary>
        /// ServiceHour
        /// </summary>
        [ForeignKey("ServiceHourId")]
        public IServiceHour? ServiceHour { get; set; }
        
        /// <summary>
        /// WorkingShift
        /// </summary>
        [ForeignKey("WorkingShhiftId")]
        public IWorkingShift? WorkingShift { get; set; }
        
        /// <summary>
        /// PrivacyPolicy
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
         
        /// <summary>
        /// Creation confirmation of data protection concern about the Proposer owning this token
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }
        
        /// <summary>
        /// Creation confirmation of data protection concern about the Transaction owning this token
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        /// <summary>
        /// Creation confirmation of data protection concern about the object owning this token
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// A navigation property to a Action entity
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        /// <summary>
        /// Event
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        /// <summary>
        /// Activity
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }
        
        /// <summary>
        /// Contract
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        /// <summary>
        /// A navigation property to a Status entity
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// A navigation property to a CommStatus entity
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
                
        /// <summary>
        /// EmployeeRef
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// EmployerRef
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// UserRef in who record creation has taken part
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        /// <summary>
        /// UserRef in who record modification has taken part
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        /// <summary>
        /// EmployeeRef
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// EmployerRef
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        /// <summary>
        /// EmployeeRef
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        /// <summary>
        /// EmployerRef
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
