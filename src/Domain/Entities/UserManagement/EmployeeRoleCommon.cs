/*
 * Persistence entity for an employee-role record. It inherits every scalar column and foreign-key
 * Id from EmployeeRoleCommonBase and adds navigation properties, each tied by a [ForeignKey]
 * attribute to the Id it is loaded through. Relations are typed by interfaces such as IEmployee
 * and IConsent, so any implementing type can be assigned. It also implements
 * IMainSubCategoryBaseEntity with SubCategoryCore and Guid, which places it in the
 * main/sub-category family beside its sibling entities.
 */
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UserManagement
{
    public class EmployeeRoleCommon : EmployeeRoleCommonBase, IMainSubCategoryBaseEntity<FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCore, Guid>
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
        /// Employer and Employee are set independently through EmployerId and EmployeeId, and
        /// nothing in this class makes one depend on the other.
        /// </summary>
        [ForeignKey("EmployerId")]

        public virtual IEmployer Employer { get; set; }
        [ForeignKey("EmployeeId")]

        public virtual IEmployee Employee { get; set; }
        #endregion
        #region Role
        /// <summary>
        /// Group and Role each follow their own Guid? Id from the base, so this class lets a record
        /// carry one without the other.
        /// </summary>
        [ForeignKey("GroupId")]

        public virtual IGroup Group { get; set; }
        [ForeignKey("RoleId")]

        public virtual IRole Role { get; set; }
        #endregion
        #region ملاحظات حقوقمندانه
        [ForeignKey("PrivacyPolicyId")]

        public virtual IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent all target IConsent. The attribute
        /// on each ties it to its own Id column, so the three map as separate relations rather than
        /// one.
        /// </summary>
        [ForeignKey("ProposerConsentId")]

        public virtual IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]

        public virtual IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]

        public virtual IConsent ObjectConsent { get; set; }

        #endregion
        #region MassTransit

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
        /// <summary>
        /// Audit links can name either an employee or an employer, for both creation and
        /// modification. All four Ids are nullable, so any of them can be unset.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]

        public virtual IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]

        public virtual IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]

        public virtual IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]

        public virtual IEmployer? ModifiedByEmployer { get; set; }

        #endregion

        #endregion

        /// <summary>
        /// The parameterless constructor has an empty body, so every navigation starts null until
        /// it is assigned or loaded.
        /// </summary>
        public EmployeeRoleCommon()
        {
        }
    }
}
