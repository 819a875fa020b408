using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement
{
    /// <summary>
    /// Transfer shape for an action. Its navigation names match ActionCommon, so mapping by name
    /// fills each one with a short transfer shape. It has no user audit navigations, because the
    /// base class has no user ids.
    /// </summary>
    public class ActionCommonDto: ActionCommonBase
    {
        /// <summary>
        /// Fully qualified names keep these types apart from any types with the same names in the
        /// imported namespaces.
        /// </summary>
        public Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }


        #region Privacy Policy Base Entity

        // Define the navigation property for the owner
        public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        #endregion Privacy Policy Base Entity

        #region Consent Base Entity
        // Define the navigation property for the owner
        public Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }

        // Define the navigation property for the owner
        public Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }

        // Define the navigation property for the owner
        public Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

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
        public Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        // Define the navigation property for the owner
        public Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }

        #endregion Approbation Base Entity



        #region Employee Base Entity

        // Define the navigation property for the owner
        public Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

        // Define the navigation property for the owner
        public Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }

        // Define the navigation property for the owner
        public Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        // Define the navigation property for the owner
        public Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion Employee Base Entity
    }
}
