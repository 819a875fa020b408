/*
 * Defines the person-based price record in four classes that all inherit PriceByPersonCommonBase.
 * The persisted entity adds navigation properties, and each one is tied by ForeignKey to an id
 * property it inherits. The DTO keeps those property names but holds a short DTO of each related
 * record instead of the entity interface. The short DTO and the model add nothing, so they carry
 * only the inherited fields.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using MongoDB.Bson;

using Newtonsoft.Json;

using NetTopologySuite.Geometries;

using FenlaLin.Extensions;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.ProfileManagement;
using FenlaLin.Domain.Entities.ProfileManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.PriceManagement.Interface;


namespace FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Entity form. Each navigation names its foreign key with nameof, so renaming an inherited id
    /// without its navigation stops compiling. The interface is closed over SubCategoryCore, the
    /// type of both subcategory navigations.
    /// </summary>
    public class PriceByPersonCommon : PriceByPersonCommonBase,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore, so each needs its own
        /// ForeignKey. Without them, EF Core cannot tell which id column belongs to which of the
        /// two relationships to the same type.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey(nameof(CatalogueId))]
        public ICatalogue Catalogue { get; set; }

        [ForeignKey(nameof(MerchandiseId))]
        public IMerchandise Merchandise { get; set; }

        [ForeignKey(nameof(CurrencyId))]
        public ICurrency Currency { get; set; }

        [ForeignKey(nameof(ScaleBaseId))]
        public IUnitConversionProfile ScaleBase { get; set; }

        [ForeignKey(nameof(PriceId))]
        public IPrice Price { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// Three navigations target IConsent: proposer, transaction and object. Each is bound to
        /// its own id, so ProposerConsentId decides only ProposerConsent.
        /// </summary>
        [ForeignKey(nameof(ProposerConsentId))]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey(nameof(TransactionConsentId))]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId))]
        public IConsent ObjectConsent { get; set; }



        [ForeignKey(nameof(ActionId))]
        public IAction Action { get; set; }

        [ForeignKey(nameof(EventId))]
        public IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId))]
        public IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId))]
        public IContract Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId))]
        public IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId))]
        public ICommStatus CurrentCommStatus { get; set; }


        #region Common Data

        /// <summary>
        /// Approval, creation and modification each link one IEmployee and one IEmployer. That
        /// makes six relationships to two types, told apart only by their ForeignKey names.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion
    }

    /// <summary>
    /// Transfer form: the inherited scalar ids stay, and each related record is held as its short
    /// DTO under the same name the entity uses for the navigation.
    /// </summary>
    public class PriceByPersonCommonDto : PriceByPersonCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public CatalogueCoreShortDto Catalogue { get; set; }

        public MerchandiseCommonShortDto Merchandise { get; set; }

        public CurrencyCommonShortDto Currency { get; set; }

        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public PriceCommonShortDto Price { get; set; }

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


        #region Common Data

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion
    }

    /// <summary>
    /// Adds nothing to the base, so it carries only the inherited fields and no nested related
    /// records.
    /// </summary>
    public class PriceByPersonCommonShortDto : PriceByPersonCommonBase
    {

    }

    /// <summary>
    /// Also empty, and it differs from the short DTO only by type name.
    /// </summary>
    public class PriceByPersonCommonModel : PriceByPersonCommonBase
    {

    }
}
