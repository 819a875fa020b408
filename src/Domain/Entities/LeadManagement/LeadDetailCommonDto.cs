/*
 * Gives a transfer shape for a lead detail. It inherits every scalar column and key id from
 * LeadDetailCommonBase and adds a short DTO for each related record. The property names match
 * LeadDetailCommon's navigations one for one. The ids and the nested DTOs are independent
 * properties with no ForeignKey binding, so a DTO can carry an id while its nested object is null,
 * or the reverse.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Interfaces;
using System;





using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    public class LeadDetailCommonDto : LeadDetailCommonBase
    {

        public SubCategoryCoreShortDto SubcategoryType { get; set; }




        /// <summary>
        /// Both subcategory fields use SubCategoryCoreShortDto, matching LeadDetailCommon, where
        /// both are SubCategoryCore.
        /// </summary>
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public CurrencyCommonShortDto Currency { get; set; }
        public MerchandiseCommonShortDto Merchandise { get; set; }
        public CatalogueCoreShortDto Catalogue { get; set; }
        public ConsentCommonShortDto SubWizardConsent { get; set; }
        public ChoiceCommonShortDto ChoiceLabel { get; set; }

        /// <summary>
        /// ScaleBase is typed ScaleBaseCoreShortDto here while LeadDetailCommon types it
        /// IUnitConversionProfile; only the property name pairs them.
        /// </summary>
        public ScaleBaseCoreShortDto ScaleBase { get; set; }




        #region Navigation

        public CatalogueCoreShortDto ChildCatalogue { get; set; }




        public ServiceHourCommonShortDto ServiceHour { get; set; }

        public WorkingShiftCommonShortDto WorkingShift { get; set; }
        #endregion Navigation 



        #region Privacy

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }



        /// <summary>
        /// These three consent DTOs share ConsentCommonShortDto with SubWizardConsent; each pairs
        /// with its own id in LeadDetailCommonBase.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }

        public ConsentCommonShortDto ObjectConsent { get; set; }
        #endregion Privacy



        #region State Flow

        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion State Flow


        #region Approve 

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }




        #endregion Approve 


        #region UserManagement

        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }
        #endregion UserManagement


        #region EmployeeScope

        /// <summary>
        /// Employee and employer DTOs come in CreatedBy, ModifiedBy and ApprovedBy pairs, one per
        /// id in LeadDetailCommonBase.
        /// </summary>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion EmployeeScope




    }
}
