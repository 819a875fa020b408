/*
 * Transfer shape for an employee-role record. It inherits the same scalar columns and foreign-key
 * Ids as the entity through EmployeeRoleCommonBase. In place of the entity's interface-typed
 * navigations, it holds nested short Dtos under the same property names. Because the names line up
 * one to one with EmployeeRoleCommon, a name-based mapper can fill each nested object from the
 * matching navigation, while the Ids come across unchanged. The class has no behaviour and only
 * defines the shape.
 */
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using AutoMapper;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Attributes;
using System.Collections.Concurrent;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.Dynamic;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Entities.UserManagement
{
    /// <summary>
    /// Repeats the base's route, list title, page title and base path, with a Display name of its
    /// own.
    /// </summary>
    [CrudController(Route = "userManagement-employeeRole"), ListPageTitle("EmployeeRoles"), PageTitle("EmployeeRole"), BasePath("UserManagement-EmployeeRole")]
    [Display(Name = nameof(EmployeeRoleCommonDto), Description = nameof(EmployeeRoleCommonDto) + " Description")]
    public class EmployeeRoleCommonDto : EmployeeRoleCommonBase
    {

        #region موارد انتخابی
        /// <summary>
        /// Its value corresponds to the row named by SubcategoryTypeId in the base. The two are
        /// separate members, so setting one does not update the other.
        /// </summary>
        public virtual SubCategoryCoreShortDto SubcategoryType { get; set; }
        #endregion
        #region نوع کارکرد دستگاه
        public virtual SubCategoryCoreShortDto? SubCategory { get; set; }
        #endregion
        #region کارجو
        public virtual EmployerCommonShortDto Employer { get; set; }

        public virtual EmployeeCommonShortDto Employee { get; set; }
        #endregion
        #region Role
        /// <summary>
        /// Unlike the surrounding members, Group and Role are not virtual, so a subclass cannot
        /// override them.
        /// </summary>
        public GroupCommonShortDto Group { get; set; }
        public RoleCommonShortDto Role { get; set; }
        #endregion
        #region ملاحظات حقوقمندانه
        public virtual PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// Three members share ConsentCommonShortDto and are told apart only by name, pairing with
        /// ProposerConsentId, TransactionConsentId and ObjectConsentId in the base.
        /// </summary>
        public virtual ConsentCommonShortDto ProposerConsent { get; set; }

        public virtual ConsentCommonShortDto TransactionConsent { get; set; }

        public virtual ConsentCommonShortDto ObjectConsent { get; set; }

        #endregion
        #region MassTransit

        public virtual ActionCommonShortDto? Action { get; set; }

        public virtual EventCommonShortDto Event { get; set; }

        public virtual ActivityCommonShortDto Activity { get; set; }

        public virtual ContractCommonShortDto? Contract { get; set; }
        #endregion
        #region StateManagement
        /// <summary>
        /// اشاره به عنصر جاری سند که در ماشین حالت وجود دارد
        /// </summary>
        public virtual StatusCommonShortDto? CurrentStatus { get; set; }

        /// <summary>
        /// اشاره به آخرین عنصر وضعیت ارتباطی سند
        /// </summary>
        public virtual CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        #endregion
        #region Approve
        /// <summary>
        /// تأیید شده توسط کاربر
        /// </summary>
        public virtual EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        /// <summary>
        /// تأیید شده توسط کارجو
        /// </summary>
        public virtual EmployerCommonShortDto ApprovedByEmployer { get; set; }
        #endregion

        #region Shared Info
        /// <summary>
        /// The audit members are nullable, matching the entity's optional audit navigations.
        /// </summary>
        public virtual EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public virtual EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public virtual EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public virtual EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion
    }

}
