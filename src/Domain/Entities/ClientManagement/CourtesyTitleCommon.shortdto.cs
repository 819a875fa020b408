/*
 * Declares the full courtesy title DTO. It mirrors the 18 navigations of CourtesyTitleCommon one
 * for one, with each interface-typed entity link replaced by the matching short DTO. Unlike
 * AgeGroupCommonDto, it has no user, nationality or user-based audit fields. It serializes only
 * one level deep, because the nested DTOs carry no further links.
 */
using System;

using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.ClientManagement
{
    public class CourtesyTitleCommonDto : CourtesyTitleCommonBase
    {
        public CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
        public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
        /// <summary>
        /// Action is marked nullable, but Event through CurrentCommStatus are not. None of them has
        /// an initializer, so all stay null until assigned.
        /// </summary>
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto? Action { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Creator and modifier each have an employee and an employer slot, both nullable, matching
        /// the entity's key pairs.
        /// </summary>
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }
}
