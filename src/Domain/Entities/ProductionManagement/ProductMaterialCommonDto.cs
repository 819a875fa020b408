/*
 * Holds a product material record for output, with its related records reduced to short DTOs and
 * its own fields supplied by ProductMaterialCommonBase. ProductMaterialCommonDto adds consent,
 * category, privacy, state, approval and origin references on top of that base. The short DTO and
 * model classes add nothing, so they hold exactly the base members.
 */
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;


namespace FenlaLin.Domain.Entities.ProductionManagement
{
    /// <summary>
    /// Every added property is a reference type with no initializer, so it stays null until a
    /// caller or mapper sets it. Consumers must therefore handle null for any related record that
    /// was left unset.
    /// </summary>
    public class ProductMaterialCommonDto : ProductMaterialCommonBase
    {
        public ConsentCommonShortDto Good { get; set; }


        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }


        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }


        public ConsentCommonShortDto ProposerConsent { get; set; }


        public ConsentCommonShortDto TransactionConsent { get; set; }


        public ConsentCommonShortDto ObjectConsent { get; set; }

        #region State
      
        public ActionCommonShortDto Action { get; set; }

        public EventCommonShortDto Event { get; set; }

        public ActivityCommonShortDto Activity { get; set; }

        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }

        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        #endregion State

        #region Approval

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        #endregion Approval

        #region Origin

        /// <summary>
        /// Creation and modification are each recorded twice, once as a user and once as an
        /// employee and employer pair, so both kinds of identity can travel side by side.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Origin


    }

    public class ProductMaterialCommonShortDto : ProductMaterialCommonBase
    {
    }

    public class ProductMaterialCommonModel : ProductMaterialCommonBase
    {
    }
}
