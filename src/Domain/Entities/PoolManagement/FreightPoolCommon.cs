/*
 * Defines the stored freight pool entity and three transfer shapes, all built on
 * FreightPoolCommonBase. The entity adds navigation references. Each one is tied by a ForeignKey
 * attribute to an Id property it names, which EF Core then uses as the key for that relationship.
 * The full DTO mirrors each navigation with a short DTO of the related type. The short DTO and the
 * model carry only what the base holds.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.FreightManagement;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.PoolManagement
{
    #region FreightPool

    /// <summary>
    /// The ForeignKey strings must match the key property names exactly; renaming a key without
    /// changing the string here breaks that relationship mapping.
    /// </summary>
    public class FreightPoolCommon : FreightPoolCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore through separate keys, so
        /// one pool can reference two different subcategory rows at once.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey("FreightRouteId")]
        public IFreightRoute FreightRoute { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// All three consents share the IConsent type and differ only by their key names, so
        /// swapping one string here would link the wrong consent without any type error.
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

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval keeps an employee and an employer reference on separate keys, so either can be
        /// present without the other.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creation and modification are each split into user, employee and employer references,
        /// six keys in all, and each is loaded independently.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Each property replaces an entity navigation with a short DTO under the same name, so a
    /// name-matching mapper can fill it from FreightPoolCommon while the base members keep the raw
    /// keys alongside.
    /// </summary>
    public class FreightPoolCommonDto : FreightPoolCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public FreightRouteCommonShortDto FreightRoute { get; set; }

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
    /// Adds nothing to the base, so it carries keys but no nested related objects;
    /// FreightPoolCommonModel below has the same shape.
    /// </summary>
    public class FreightPoolCommonShortDto : FreightPoolCommonBase
    {

    }

    public class FreightPoolCommonModel : FreightPoolCommonBase
    {

    }


    #endregion
}
