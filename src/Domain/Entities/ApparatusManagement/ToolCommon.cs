/*
 * Defines the stored tool entity and three other shapes built on ToolCommonBase. ToolCommon adds
 * one navigation per foreign key, covering consent, subcategory, good, capacity, scale profile,
 * two linking keys, state, approval and audit records. Each navigation is tied by ForeignKey to a
 * key property named through nameof. ToolCommonDto carries the same relationships as short DTOs
 * under the same property names. ToolCommonShortDto and ToolCommonModel add nothing and hold only
 * the base's scalar values.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using System;

namespace FenlaLin.Domain.Entities.ApparatusManagement
{
    public class ToolCommon : ToolCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// ToolConsent is a fourth consent link, next to the proposer, transaction and object
        /// consents. Each uses its own key, so all four can refer to different consent records.
        /// </summary>
        [ForeignKey(nameof(ToolConsentId))]
        public IConsent ToolConsent { get; set; }

        [ForeignKey(nameof(SubcategoryTypeId))]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId))]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// Good, Capacity and ScaleBase each resolve through their own key. ScaleBase is typed as a
        /// unit conversion profile, and its DTO counterpart is ScaleBaseCoreShortDto.
        /// </summary>
        [ForeignKey(nameof(GoodId))]
        public IGood Good { get; set; }

        [ForeignKey(nameof(CapacityId))]
        public ICapacity Capacity { get; set; }

        [ForeignKey(nameof(ScaleBaseId))]
        public IUnitConversionProfile ScaleBase { get; set; }

        /// <summary>
        /// LinkIn and LinkOut target the same linking key type through two different keys, so they
        /// are two separate relationships. Nothing here stops both from naming the same record.
        /// </summary>
        [ForeignKey(nameof(LinkInId))]
        public ILinkingKey LinkIn { get; set; }

        [ForeignKey(nameof(LinkOutId))]
        public ILinkingKey LinkOut { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId))]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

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


        [ForeignKey(nameof(ApprovedByEmployeeId))]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId))]
        public IEmployer ApprovedByEmployer { get; set; }


        /// <summary>
        /// Unlike AnimalCommon, the tool also maps the creating and modifying user, alongside the
        /// employee and employer audit navigations.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId))]
        public IUser CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId))]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId))]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId))]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId))]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId))]
        public IEmployer ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Each property keeps the name of the matching ToolCommon navigation but holds a short DTO, so
    /// every related record appears in its short form next to the inherited scalar values.
    /// </summary>
    public class ToolCommonDto : ToolCommonBase
    {
        public ConsentCommonShortDto ToolConsent { get; set; }

        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public GoodCommonShortDto Good { get; set; }

        public CapacityCommonShortDto Capacity { get; set; }

        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public LinkingKeyCommonShortDto LinkIn { get; set; }

        public LinkingKeyCommonShortDto LinkOut { get; set; }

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


        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Adds nothing, so it exposes only the base's scalar values and no related records.
    /// </summary>
    public class ToolCommonShortDto : ToolCommonBase
    {

    }

    /// <summary>
    /// Same content as ToolCommonShortDto; only the name differs.
    /// </summary>
    public class ToolCommonModel : ToolCommonBase
    {

    }


}
