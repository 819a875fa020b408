/*
 * Declares the persisted lead-detail entity. It takes every scalar column and key id from
 * LeadDetailCommonBase and adds one navigation property per related record. Each navigation is
 * tied to its key by a ForeignKey attribute that names the matching base-class property. The id on
 * the base holds the link, and the navigation beside it is the object form of that same link. The
 * class has no methods and no logic of its own.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.LeadManagement.Interface;
using FenlaLin.Domain.Interfaces;

using System;




using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.WizardManagement.Interface;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.CompilerServices;

namespace FenlaLin.Domain.Entities.LeadManagement
{
    public class LeadDetailCommon : LeadDetailCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {

        /// <summary>
        /// The attribute string must match a key property name exactly; SubcategoryTypeId is a
        /// long? in LeadDetailCommonBase, so this link is optional and a null id leaves
        /// SubcategoryType unset.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }






        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Every key this class binds to is nullable in LeadDetailCommonBase, so each navigation is
        /// optional, and a null id means no related record rather than an error.
        /// </summary>
        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }

        /// <summary>
        /// The attribute names MerchandisesId as the base property spells it; renaming either side
        /// without the other breaks the mapping.
        /// </summary>
        [ForeignKey("MerchandisesId")]
        public IMerchandise Merchandise { get; set; }

        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }

        /// <summary>
        /// Four IConsent navigations point at the same type: this one and the three in Privacy.
        /// Each needs its own named key to keep the four relations apart.
        /// </summary>
        [ForeignKey("SubWizardConsentId")]
        public IConsent SubWizardConsent { get; set; }

        [ForeignKey("ChoiceLabelId")]
        public IChoice ChoiceLabel { get; set; }


        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }







        #region Navigation

        /// <summary>
        /// This is a second ICatalogue link beside Catalogue, kept distinct by using
        /// ChildCatalogueId instead of CatalogueId.
        /// </summary>
        [ForeignKey("ChildCatalogueId")]
        public ICatalogue ChildCatalogue { get; set; }





        [ForeignKey("ServiceHourId")]
        public IServiceHour ServiceHour { get; set; }

        /// <summary>
        /// WorkingShhiftId is the exact spelling of the key property in LeadDetailCommonBase.
        /// </summary>
        [ForeignKey("WorkingShhiftId")]
        public IWorkingShift WorkingShift { get; set; }
        #endregion Navigation 



        #region Privacy

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }



        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
        #endregion Privacy



        #region State Flow

        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
        #endregion State Flow


        #region Approve 

        /// <summary>
        /// Employee and employer links recur as ApprovedBy, CreatedBy and ModifiedBy pairs with
        /// separate ids, so setting one side of a pair leaves the other unset.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }




        #endregion Approve 


        #region UserManagement

        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        #endregion UserManagement


        #region EmployeeScope

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion EmployeeScope




    }
}
