/*
 * Adds the EF Core navigation properties that link a scheduler record to its related rows. These
 * cover its subcategories, schedule date and interval, three consents, action, event, activity,
 * contract, statuses, and the users, employees and employers who created, modified or approved it.
 * This class declares no key properties, so each [ForeignKey] name here must resolve to a property
 * inherited through ObjectSchedulerCommonBase. ObjectSchedulerCommonDto mirrors the same
 * navigation names with short DTO types.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.QuartzManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.QuartzManagement
{
    /// <summary>
    /// Adds IMainSubCategoryBaseEntity on top of the base class and declares no stored fields of
    /// its own, so its stored shape comes entirely from ObjectSchedulerCommonBase and its parents.
    /// </summary>
    public class ObjectSchedulerCommon : ObjectSchedulerCommonBase, IMainSubCategoryBaseEntity
    {
        #region Navigation property
        /// <summary>
        /// The attribute string must exactly match the name of a key property on this entity;
        /// renaming that property without updating the string breaks the relationship mapping.
        /// SubcategoryType and SubCategory both point at SubCategoryCore through different keys, so
        /// they are two separate relationships.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey("ScheduleDateId")]
        public IScheduleDate ScheduleDate { get; set; }
        [ForeignKey("ScheduleIntervalId")]
        public IScheduleInterval ScheduleInterval { get; set; }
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
        #endregion Navigation property

        #region Custom code

        #endregion Custom code

    }
}
