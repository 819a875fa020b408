/*
 * Transfer shape for a human body part: it inherits every scalar column and id from
 * HumanBodyPartCommonBase. For each navigation on HumanBodyPartCommon, it adds a property of the
 * same name that holds a short DTO instead of the related entity, so related records travel as
 * compact summaries beside their ids.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Models.ModelCollection;

using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.ProfileManagement.Interface;

namespace FenlaLin.Domain.Entities.ProfileManagement
{
	public class HumanBodyPartCommonDto : HumanBodyPartCommonBase
	{
		/// <summary>
		/// Both subcategory slots use the same short DTO type; SubcategoryType pairs with the
		/// inherited SubcategoryTypeId.
		/// </summary>
		public SubCategoryCoreShortDto SubcategoryType { get; set; }

		public SubCategoryCoreShortDto SubCategory { get; set; }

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

		/// <summary>
		/// Approver, creator and modifier each come as an employee and an employer summary, and
		/// either one may be null.
		/// </summary>
		public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

		public EmployerCommonShortDto ApprovedByEmployer { get; set; }

		public EmployeeCommonShortDto CreatedByEmployee { get; set; }

		public EmployerCommonShortDto CreatedByEmployer { get; set; }

		public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

		public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }
}
