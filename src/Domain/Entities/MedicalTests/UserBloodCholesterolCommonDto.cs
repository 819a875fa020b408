/*
 * Defines the full read shape of a user blood cholesterol record. It keeps every member of
 * UserBloodCholesterolCommonBase and adds one property for each related record. Each of those
 * properties is a compact short DTO rather than a full entity, so a related user, consent, status
 * or employee travels as a small nested object. Unlike UserBloodGlucoseCommonDto, it has no
 * MeasurementContext member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Entity = FenlaLin.Domain.Entities;
using EntityBase = FenlaLin.Domain.Entities.Base;
using EntityInterface = FenlaLin.Domain.Entities.MedicalTests.Interface;
using FenlaLin.Domain.Entities.MedicalTests.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.MedicalTests;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.MedicalTreatments.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.MedicalTreatments;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using Y = FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.MedicalTests
{
    /// <summary>
    /// None of the navigation properties has an initializer, so each stays null until a mapper or a
    /// caller fills it. Nothing in this class ties any of them to an id value.
    /// </summary>
    public class UserBloodCholesterolCommonDto : UserBloodCholesterolCommonBase
    {
        //INavigationDtoShort
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory share the SubCategoryCoreShortDto type, so only the
        /// property name tells them apart.
        /// </summary>
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public UserCommonShortDto User { get; set; }
        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        /// <summary>
        /// The three consent slots share ConsentCommonShortDto. The Proposer, Transaction or Object
        /// prefix alone says which affiliation a consent belongs to.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }

        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// CreatedByUser and ModifiedByUser share a type, as do the created and modified employee
        /// and employer pairs, so putting an object in the wrong role's slot still compiles.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }
}
