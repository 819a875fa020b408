/*
 * Defines the GeoName entity and its transfer shapes on top of GeoNameCommonBase, which declares
 * the scalar and id columns. GeoNameCommon pairs ids with navigations through ForeignKey
 * attributes. GeoNameCommonDto mirrors those links as short DTOs, while GeoNameCommonShortDto and
 * GeoNameCommonModel add nothing to the base. Compared with the geolocation entity, it has no
 * subdivision or UPRN links and no postcode or built-asset consent.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using System.Text.Json;
using FenlaLin.Domain.Contracts;


namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// The ForeignKey strings name id properties declared on GeoNameCommonBase, such as
    /// ContinentId, CountryId and ParentGeoNameId. Renaming one side without the other breaks the
    /// relationship.
    /// </summary>
    public class GeoNameCommon : GeoNameCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation properties

        //BaseCore
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// SubcategoryTypeId is a nullable long on the base, unlike the Guid ids used for the
        /// place, consent and audit links.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }


        [ForeignKey("ContinentId")]
        public IContinent Continent { get; set; }

        [ForeignKey("CountryId")]
        public ICountry Country { get; set; }

        /// <summary>
        /// Self-reference: ParentGeoNameId links one GeoName to another, so places can form a tree,
        /// and a null id leaves a row without a parent.
        /// </summary>
        [ForeignKey("ParentGeoNameId")]
        public IGeoName ParentGeoName { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// There are three IConsent links of the same type, and the attributes keep each on its own
        /// column. The matching ProposerId, TransactionId and ObjectId values on the base have no
        /// navigation here.
        /// </summary>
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

        /// <summary>
        /// CurrentStatus is optional because CurrentStatusId is nullable, while the integer
        /// CurrentState on the base always holds a value.
        /// </summary>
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
        /// The full namespace pins IUser to the UserManagement interface.
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public FenlaLin.Domain.Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }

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
    /// Each link is a short DTO with only base fields, so ParentGeoName carries the parent's
    /// columns but not the grandparent.
    /// </summary>
    public class GeoNameCommonDto : GeoNameCommonBase
    {
        #region Navigation properties
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        public ContinentCommonShortDto Continent { get; set; }
        public CountryCommonShortDto Country { get; set; }

        public GeoNameCommonShortDto ParentGeoName { get; set; }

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
    /// Having no navigations, this shape can be nested in GeoNameCommonDto without recursion.
    /// </summary>
    public class GeoNameCommonShortDto : GeoNameCommonBase
    {
    }

    public class GeoNameCommonModel : GeoNameCommonBase
    {
    }
    #endregion
}
