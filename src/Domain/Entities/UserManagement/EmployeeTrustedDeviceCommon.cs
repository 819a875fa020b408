/*
 * Persistence entity for an employee's trusted device. It inherits from
 * EmployeeTrustedDeviceCommonBase the device columns MacAddress, DeviceVerificationToken and
 * IsDeviceVerified, along with the scalar and foreign-key Id columns it shares with the role
 * entity. It adds navigation properties, each tied by [ForeignKey] to one of those Ids. Unlike the
 * employee-role entity, it links to a single IEmployee owner and has no employer, group or role
 * relation. It implements IMainSubCategoryBaseEntity with SubCategoryCore and Guid, like its
 * siblings.
 */
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using AutoMapper;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Dynamic;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.UserManagement
{
    /// <summary>
    /// نمایش اطلاعات دستگاه های معتمد کارجو با شناسه منحصر بفرد هر دستگاه
    /// </summary>
    /// <remarks>
    /// نمایش اطلاعات دستگاه های معتمد کارجو با شناسه منحصر بفرد هر دستگاه
    /// </remarks>
    public class EmployeeTrustedDeviceCommon : EmployeeTrustedDeviceCommonBase, IMainSubCategoryBaseEntity<FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore, Guid>
    {
        #region دوگانه

        #region موارد انتخابی
        /// <summary>
        /// Bound to SubcategoryTypeId, which the base declares as long?, so the type link is
        /// optional at the column level even though this navigation is not annotated nullable.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]

        public virtual SubCategoryCore SubcategoryType { get; set; }
        #endregion
        #region نوع کارکرد دستگاه
        [ForeignKey("SubcategoryId")]

        public virtual SubCategoryCore? SubCategory { get; set; }
        #endregion
        #region کارجو
        /// <summary>
        /// The device's single owner, loaded through EmployeeId, which the base declares as virtual
        /// and nullable.
        /// </summary>
        [ForeignKey("EmployeeId")]

        public virtual IEmployee Employee { get; set; }
        #endregion
        #region ملاحظات حقوقمندانه
        [ForeignKey("PrivacyPolicyId")]

        public virtual IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent all target IConsent. Each
        /// attribute names a distinct Id column, so the three map as separate relations.
        /// </summary>
        [ForeignKey("ProposerConsentId")]

        public virtual IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]

        public virtual IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]

        public virtual IConsent ObjectConsent { get; set; }

        #endregion
        #region MassTransit

        /// <summary>
        /// Action and Contract are the nullable ends of this group. Event and Activity are
        /// annotated non-null, although their Ids are also Guid?.
        /// </summary>
        [ForeignKey("ActionId")]

        public virtual IAction? Action { get; set; }

        [ForeignKey("EventId")]

        public virtual IEvent Event { get; set; }

        [ForeignKey("ActivityId")]

        public virtual IActivity Activity { get; set; }

        [ForeignKey("ContractId")]

        public virtual IContract? Contract { get; set; }
        #endregion
        #region StateManagement
        /// <summary>
        /// اشاره به عنصر جاری سند که در ماشین حالت وجود دارد
        /// </summary>
        [ForeignKey("CurrentStatusId")]

        public virtual IStatus? CurrentStatus { get; set; }

        /// <summary>
        /// اشاره به آخرین عنصر وضعیت ارتباطی سند
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]

        public virtual ICommStatus? CurrentCommStatus { get; set; }
        #endregion
        #region Approve
        /// <summary>
        /// تأیید شده توسط کاربر
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]

        public virtual IEmployee ApprovedByEmployee { get; set; }
        /// <summary>
        /// تأیید شده توسط کارجو
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]

        public virtual IEmployer ApprovedByEmployer { get; set; }
        #endregion

        #region Shared Info
        [ForeignKey("CreatedByEmployeeId")]

        public virtual IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// This entity has no Employer relation of its own, yet approval and audit can still
        /// reference an IEmployer through ApprovedByEmployerId, CreatedByEmployerId and
        /// ModifiedByEmployerId.
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]

        public virtual IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]

        public virtual IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]

        public virtual IEmployer? ModifiedByEmployer { get; set; }

        #endregion

        #endregion

        /// <summary>
        /// The parameterless constructor is empty, so all navigations start null until they are
        /// assigned or loaded.
        /// </summary>
        public EmployeeTrustedDeviceCommon()
        {
        }


    }
}
