/*
 * Entity form of a geo-local record: GeoLocalCommonBase supplies the id columns, and this class
 * pairs each id with a navigation property through ForeignKey(nameof(...)). The attribute tells
 * the mapper which column backs which reference, and because it uses nameof, renaming an id
 * property carries through at compile time. Most references are typed as interfaces rather than
 * classes. Every one is nullable, matching the nullable ids, so a record may leave any link unset.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// The interface binds this entity to SubCategoryCore as its category type, with Guid as the
    /// second type argument.
    /// </summary>
    public class GeoLocalCommon : GeoLocalCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// SubcategoryTypeId is a long?, unlike the Guid? ids behind most other links here.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore? SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryId is not declared in GeoLocalCommonBase; it comes from higher in the
        /// hierarchy.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore? SubCategory { get; set; }
        [ForeignKey(nameof(ContinentId))]
        public IContinent? Continent { get; set; }
        [ForeignKey(nameof(CountryId))]
        public ICountry? Country { get; set; }
        [ForeignKey(nameof(SubdivisionId))]
        public ISubdivision? Subdivision { get; set; }
        /// <summary>
        /// Points at another geo-local as parent, since GeoLocalCommonBase implements IGeoLocal; a
        /// top-level record leaves ParentGeoLocalId null.
        /// </summary>
        [ForeignKey(nameof(ParentGeoLocalId))]
        public IGeoLocal? ParentGeoLocal { get; set; }
        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent? ProposerConsent { get; set; }
        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent? TransactionConsent { get; set; }
        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent? ObjectConsent { get; set; }
        [ForeignKey(nameof(ActionId))]
        public IAction? Action { get; set; }
        [ForeignKey(nameof(EventId))]
        public IEvent? Event { get; set; }
        [ForeignKey(nameof(ActivityId))]
        public IActivity? Activity { get; set; }
        [ForeignKey(nameof(ContractId))]
        public IContract? Contract { get; set; }
        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus? CurrentStatus { get; set; }
        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus? CurrentCommStatus { get; set; }
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee? ApprovedByEmployee { get; set; }
        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer? ApprovedByEmployer { get; set; }
        /// <summary>
        /// Creation and modification each record up to three actors: a user, an employee and an
        /// employer.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser? CreatedByUser { get; set; }
        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser? ModifiedByUser { get; set; }
        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee? CreatedByEmployee { get; set; }
        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer? CreatedByEmployer { get; set; }
        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee? ModifiedByEmployee { get; set; }
        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer? ModifiedByEmployer { get; set; }
    }
}
