/*
 * Defines the stored geolocation entity and the shapes it is sent out as. GeoLocationCommon adds
 * navigation references on top of GeoLocationCommonBase, and a ForeignKey attribute ties each
 * reference to the id property behind it. GeoLocationCommonDto carries the same links, but each
 * one is typed as a short DTO. GeoLocationCommonShortDto and GeoLocationCommonModel add nothing to
 * the base, so they hold only its fields. Because each DTO link is a short DTO, a mapped object
 * stops one level below the root.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Each ForeignKey string must match an id property name on the base type exactly, so renaming
    /// that property without also changing the string breaks the relationship.
    /// </summary>
    public class GeoLocationCommon : GeoLocationCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation properties

        //BaseCore
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore, so the attribute, not
        /// naming convention, decides which id column backs each one.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }


        [ForeignKey("ContinentId")]
        public IContinent Continent { get; set; }

        [ForeignKey("CountryId")]
        public ICountry Country { get; set; }

        [ForeignKey("SubdivisionId")]
        public ISubdivision Subdivision { get; set; }

        [ForeignKey("GeoNameId")]
        public IGeoName GeoName { get; set; }

        [ForeignKey("UPRNId")]
        public IUPRN UPRN { get; set; }

        /// <summary>
        /// Self-reference: ParentGeoLocationId points at another geolocation, so rows can form a
        /// parent chain.
        /// </summary>
        [ForeignKey("ParentGeoLocationId")]
        public IGeoLocation ParentGeoLocation { get; set; }

        /// <summary>
        /// Five IConsent links follow: postcode, built asset, proposer, transaction and object.
        /// With one target type shared by all five, each link needs its own ForeignKey to stay tied
        /// to its own id column.
        /// </summary>
        [ForeignKey("PostcodeConsentId")]
        public IConsent PostcodeConsent { get; set; }

        [ForeignKey("BuiltAssetConsentId")]
        public IConsent BuiltAssetConsent { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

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


        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }


        //Metadata
        [ForeignKey("CreatedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser CreatedByUser { get; set; }

        /// <summary>
        /// IUser is written with its full namespace, so it resolves to the UserManagement interface
        /// whatever else the using directives import.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }

        /// <summary>
        /// Creation and modification are each recorded three ways (user, employee, employer),
        /// through six separate id columns.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }


        #endregion
    }

    #region DTO

    /// <summary>
    /// The navigation names match the entity, but each link is a short DTO, so serializing this
    /// object does not pull in further related objects.
    /// </summary>
    public class GeoLocationCommonDto : GeoLocationCommonBase
    {
        #region Navigation properties
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        public ContinentCommonShortDto Continent { get; set; }
        public CountryCommonShortDto Country { get; set; }

        public SubdivisionCommonShortDto Subdivision { get; set; }

        public GeoNameCommonShortDto GeoName { get; set; }
        public UPRNCommonShortDto UPRN { get; set; }

        /// <summary>
        /// Being a short DTO, the parent carries only base fields and not its own parent, so only
        /// one level of the chain is present.
        /// </summary>
        public GeoLocationCommonShortDto ParentGeoLocation { get; set; }

        public ConsentCommonShortDto PostcodeConsent { get; set; }
        public ConsentCommonShortDto BuiltAssetConsent { get; set; }

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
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


        //Metadata
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion
    }

    /// <summary>
    /// Holds only the base fields, which lets it sit inside other DTOs without nesting any further.
    /// </summary>
    public class GeoLocationCommonShortDto : GeoLocationCommonBase
    {
    }

    public class GeoLocationCommonModel : GeoLocationCommonBase
    {
    }
    #endregion
}
