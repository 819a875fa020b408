/*
 * Adds navigation properties to a service-hour record, and each [ForeignKey] ties one of them to a
 * key declared in ServiceHourCommonBase or its bases. Key types differ by link: SubcategoryTypeId
 * and CategoryId are long?, while the country, parent, consent, state-machine, approval and audit
 * ids are Guid?. ParentServiceHour is typed IServiceHour, which ServiceHourCommonBase implements,
 * so one service hour can point to another as its parent. Compared with ReservationDetailCommon,
 * it adds Category, Country and ParentServiceHour. It has no calendar, class-level or
 * reservation-party consent links.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.DiaryManagement
{
    public class ServiceHourCommon : ServiceHourCommonBase, IMainSubCategoryBaseEntity
    {

        /// <summary>
        /// SubcategoryTypeId is declared in ServiceHourCommonBase. SubcategoryId, used just below,
        /// is not declared there and comes from a further base class.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }


        ////  ** AFFLIATED OBJECT *** \\\\ 



        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }


        /// <summary>
        /// This link targets the concrete Category class, not an interface. ServiceHourCommonDto
        /// has no Category property, so only the inherited CategoryId reaches the DTO.
        /// </summary>
        [ForeignKey(nameof(CategoryId))]
        public CategoryManagement.Category Category { get; set; }



        //  ** GEO LOCATION *** \\\\\

        [ForeignKey(nameof(CountryId))]
        public ICountry Country { get; set; }





        #region Navigation Properties

        //// ** LOCATION TRACKING *** \\\\



        [ForeignKey(nameof(ParentServiceHourId))]
        public IServiceHour ParentServiceHour { get; set; }



        #endregion





        #region Affliliation

        // AUTHENTICATION

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }



        //// ** PROPOSER *** \\\\


        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }



        //// ** TRANSACTION *** \\\\

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }



        //// ** USER ** \\\\

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }



        #endregion




         ////  ** STATE MACHINES BEGIN *** \\\\\


        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }


        /// <summary>
        /// Action, Event, Activity and Contract are each keyed by a nullable Guid in the base, so
        /// any of them may be absent independently.
        /// </summary>
        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }


        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }


        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }


        /// <summary>
        /// The status links are separate from the non-nullable int CurrentState in the base, which
        /// has no navigation property.
        /// </summary>
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }


        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }

        ////  ** STATE MACHINES ENDS *** \\\\\



        //// ** EVALUATION *** \\\\

        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        /// <summary>
        /// The base also holds IsApproved and ApprovedOn; nothing here ties those values to whether
        /// an approver link is set.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }




        


        #region Add-Ons

        ////  ** AUTHENTICATION *** \\\\\

        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }


        /// <summary>
        /// As with the creator links, the modifier is kept as user, employee and employer, each
        /// with its own nullable key.
        /// </summary>
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }



        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }



        /// <summary>
        /// The modifier employee and employer keys are independent of the user key, so any
        /// combination may be filled.
        /// </summary>
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }




        #endregion



    }
}
