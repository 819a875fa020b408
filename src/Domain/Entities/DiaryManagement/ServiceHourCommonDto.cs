using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CatalogueManagement;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Carries a service hour with the base's scalar and key properties plus short DTOs for related
    /// records. These mirror ServiceHourCommon's navigations by name, except Category, which has no
    /// counterpart. ParentServiceHour is a ServiceHourCommonShortDto, which adds nothing to
    /// ServiceHourCommonBase. The nested parent therefore gets ParentServiceHourId but no
    /// ParentServiceHour object of its own, which stops the nesting at one level.
    /// </summary>
    public class ServiceHourCommonDto : ServiceHourCommonBase
    {

        #region Navigation Properties

        //// ** LOCATION TRACKING *** \\\\



        public SubCategoryCoreShortDto SubcategoryType { get; set; }


        ////  ** AFFLIATED OBJECT *** \\\\ 



        public SubCategoryCoreShortDto SubCategory { get; set; }



        //  ** GEO LOCATION *** \\\\\

        public CountryCommonShortDto Country { get; set; }




        //// ** LOCATION TRACKING *** \\\\



        public ServiceHourCommonShortDto ParentServiceHour { get; set; }





        #endregion





        #region Affliliation

        // AUTHENTICATION

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }




        //// ** PROPOSER *** \\\\


        public ConsentCommonShortDto ProposerConsent { get; set; }




        //// ** TRANSACTION *** \\\\

        public ConsentCommonShortDto TransactionConsent { get; set; }
        


        //// ** USER ** \\\\

        public ConsentCommonShortDto ObjectConsent { get; set; }




        #endregion




        ////  ** STATE MACHINES BEGIN *** \\\\\


        public ActionCommonShortDto Action { get; set; }


        /// <summary>
        /// Event, Activity and Contract arrive as short DTOs. Their Guid keys are still inherited
        /// from the base, so both forms reach the output.
        /// </summary>
        public EventCommonShortDto Event { get; set; }


        public ActivityCommonShortDto Activity { get; set; }


        public ContractCommonShortDto Contract { get; set; }


        /// <summary>
        /// These status objects travel alongside the plain int CurrentState inherited from the
        /// base, which has no object form here.
        /// </summary>
        public StatusCommonShortDto CurrentStatus { get; set; }


        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        ////  ** STATE MACHINES ENDS *** \\\\\



        //// ** EVALUATION *** \\\\


        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        /// <summary>
        /// Like the entity, the DTO records approval as separate employee and employer objects.
        /// </summary>
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }








        #region Add-Ons


        ////  ** AUTHENTICATION *** \\\\\


       

        public UserCommonShortDto CreatedByUser { get; set; }


        /// <summary>
        /// Only the three Modified links carry nullable annotations; their Created counterparts do
        /// not. The annotation affects compile-time null analysis only, not the runtime values.
        /// </summary>
        public UserCommonShortDto? ModifiedByUser { get; set; }




       
        /// <summary>
        /// Creator employee and employer are serialized as separate short objects, next to
        /// CreatedByUser.
        /// </summary>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }





        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        /// <summary>
        /// Nullable like the other modifier links, matching a record that may never have been
        /// modified.
        /// </summary>
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }




        #endregion
    }
}
