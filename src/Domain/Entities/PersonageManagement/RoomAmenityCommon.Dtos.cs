/*
 * Defines three shapes built on RoomAmenityCommonBase: a full DTO that adds a summary object for
 * each related record, and two empty subclasses that add nothing to the inherited members. The
 * full DTO's properties are plain get/set slots with no attributes, so they stay null until
 * whatever builds the DTO fills them. Nothing here keeps them in step with any id values the base
 * may carry.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.PersonageManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;

namespace FenlaLin.Domain.Entities.PersonageManagement
{
    /// <summary>
    /// Carries the inherited members plus one short DTO per related record. Every related object is
    /// a ShortDto type rather than an interface or an entity, so a populated instance holds only
    /// summaries and cannot reach deeper object graphs through these properties.
    /// </summary>
    public class RoomAmenityCommonDto : RoomAmenityCommonBase
    {
        #region Subcategory navigation properties
        /// <summary>
        /// Both subcategory properties use the same SubCategoryCoreShortDto type and differ only by
        /// name, so any code that fills them has to tell them apart by property name.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType {get; set;}

        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory {get; set;}

        #endregion Subcategory navigation properties

        #region ClassLevel navigation properties
        public FenlaLin.Domain.Entities.CatalogueManagement.ClassLevelCommonShortDto ClassLevel {get; set;}

        #endregion ClassLevel navigation properties

        #region DinerOwnerConsent navigation properties
        /// <summary>
        /// Five consent slots (DinerOwner, Amenity, Proposer, Transaction and Object) all use
        /// ConsentCommonShortDto, so which consent a value belongs to is known only from the
        /// property it sits in.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto DinerOwnerConsent {get; set;}

        #endregion DinerOwnerConsent navigation properties

        #region AmenityConsent navigation properties
        /// <summary>
        /// RoomCommonDto has no counterpart to AmenityConsent; among the consent slots, it is the
        /// only one particular to this amenity DTO.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto AmenityConsent {get; set;}

        #endregion AmenityConsent navigation properties

        #region PrivacyPolicy navigation properties
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy {get; set;}

        #endregion PrivacyPolicy navigation properties

        #region ProposerConsent navigation properties
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent {get; set;}

        #endregion ProposerConsent navigation properties

        #region TransactionConsent navigation properties
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent {get; set;}

        #endregion TransactionConsent navigation properties

        #region ObjectConsent navigation properties
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent {get; set;}

        #endregion ObjectConsent navigation properties

        #region Action navigation properties
        /// <summary>
        /// The Action, Event, Activity and Contract summaries are independent of one another, so
        /// any of them may be null while the others are set.
        /// </summary>
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action {get; set;}

        #endregion Action navigation properties

        #region Event navigation properties
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event {get; set;}

        #endregion Event navigation properties

        #region Activity navigation properties
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity {get; set;}

        #endregion Activity navigation properties

        #region Contract navigation properties
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract {get; set;}

        #endregion Contract navigation properties

        #region CurrentStatus navigation properties
        /// <summary>
        /// CurrentStatus and CurrentCommStatus have different types and are set separately, so a
        /// DTO can report one status without the other.
        /// </summary>
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus {get; set;}

        #endregion CurrentStatus navigation properties

        #region CurrentCommStatus navigation properties
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus {get; set;}

        #endregion CurrentCommStatus navigation properties

        #region ApprovedByEmployee navigation properties
        /// <summary>
        /// Approval has both an employee and an employer slot, and creation and modification have
        /// the same pair further down; each slot can be filled independently.
        /// </summary>
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee {get; set;}

        #endregion ApprovedByEmployee navigation properties

        #region ApprovedByEmployer navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer {get; set;}

        #endregion ApprovedByEmployer navigation properties

        #region CreatedByUser navigation properties
        /// <summary>
        /// The user slots for creation and modification are kept apart from the employee and
        /// employer slots, and nothing here requires any of them to be set.
        /// </summary>
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser {get; set;}

        #endregion CreatedByUser navigation properties

        #region ModifiedByUser navigation properties
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser {get; set;}

        #endregion ModifiedByUser navigation properties

        #region CreatedByEmployee navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee {get; set;}

        #endregion CreatedByEmployee navigation properties

        #region CreatedByEmployer navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer {get; set;}

        #endregion CreatedByEmployer navigation properties

        #region ModifiedByEmployee navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee {get; set;}

        #endregion ModifiedByEmployee navigation properties

        #region ModifiedByEmployer navigation properties
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer {get; set;}

        #endregion ModifiedByEmployer navigation properties
    }

    /// <summary>
    /// Adds no members, so an instance carries only what RoomAmenityCommonBase declares and none of
    /// the related summaries that RoomAmenityCommonDto adds.
    /// </summary>
    public class RoomAmenityCommonShortDto : RoomAmenityCommonBase
    {
    }

    /// <summary>
    /// Also empty, but it is a distinct type from the short DTO, so code that checks types can
    /// still tell the two apart.
    /// </summary>
    public class RoomAmenityCommonModel : RoomAmenityCommonBase
    {
    }
}
