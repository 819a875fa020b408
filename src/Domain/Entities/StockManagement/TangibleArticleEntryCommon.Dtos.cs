using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StockManagement
{ 
    /// <summary>
    /// Transfer shape for a tangible article entry. It mirrors the entity's navigation names with
    /// short transfer shapes, and the scalar fields come from TangibleArticleEntryCommonBase. If a
    /// navigation in the entity is renamed, the matching property here must be renamed too, or
    /// mapping by name will leave it null.
    /// </summary>
    public class TangibleArticleEntryCommonDto: TangibleArticleEntryCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        /// <summary>
        /// Catalogue, ScaleBase and TangibleArticleCondition are specific to entries. The model
        /// transfer shape has no equivalent for them.
        /// </summary>
        public CatalogueCoreShortDto Catalogue { get; set; }


        #region Catalogue Base Entity
        // Define the navigation property for the owner
        public ScaleBaseCoreShortDto ScaleBase { get; set; }


        // Define the navigation property for the owner
        public TangibleArticleConditionCommonShortDto TangibleArticleCondition { get; set; }


        #endregion Catalogue Base Entity

        #region Privacy Policy Base Entity

        // Define the navigation property for the owner
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        #endregion Privacy Policy Base Entity

        #region Consent Base Entity
        // Define the navigation property for the owner
        public ConsentCommonShortDto ProposerConsent { get; set; }

        // Define the navigation property for the owner
        public ConsentCommonShortDto TransactionConsent { get; set; }

        // Define the navigation property for the owner
        public ConsentCommonShortDto ObjectConsent { get; set; }

        #endregion Consent Base Entity

        #region State Base Entity

        #region Action Base Entity

        // Define the navigation property for the owner
        public ActionCommonShortDto Action { get; set; }

        #endregion Action Base Entity

        #region Event Base Entity

        // Define the navigation property for the owner
        public EventCommonShortDto Event { get; set; }
        #endregion Event Base Entity

        #region Activity Base Entity

        // Define the navigation property for the owner
        public ActivityCommonShortDto Activity { get; set; }
        #endregion Activity Base Entity

        #region Contract Base Entity

        // Define the navigation property for the owner
        public ContractCommonShortDto Contract { get; set; }


        #region Status Base Entity

        // Define the navigation property for the owner
        public StatusCommonShortDto CurrentStatus { get; set; }

        // Define the navigation property for the owner
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        #endregion Status Base Entity
        #endregion Contract Base Entity

        #endregion State Base Entity

        #region Approbation Base Entity

        // Define the navigation property for the owner
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        // Define the navigation property for the owner
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        #endregion Approbation Base Entity

        #region User Base Entity

        // Define the navigation property for the owner
        public UserCommonShortDto CreatedByUser { get; set; }
        // Define the navigation property for the owner
        public UserCommonShortDto ModifiedByUser { get; set; }

        #endregion User Base Entity

        #region Employee Base Entity

        // Define the navigation property for the owner
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        // Define the navigation property for the owner
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        // Define the navigation property for the owner
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        // Define the navigation property for the owner
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Employee Base Entity
    }

    /// <summary>
    /// Adds nothing to the base, so it carries only scalar fields and no navigations.
    /// </summary>
    public class TangibleArticleEntryCommonShortDto : TangibleArticleEntryCommonBase
    {
    }

    /// <summary>
    /// Adds nothing to the base. It exists so this role can be told apart by its type.
    /// </summary>
    public class TangibleArticleEntryCommonModel : TangibleArticleEntryCommonBase
    {
    }
}
