/*
 * Transfer shape for a sub-project template: it inherits its columns from
 * SubProjectTemplateCommonBase and adds one short DTO slot per related record. The slots cover
 * subcategories, currency, merchandise, catalogues, scheduling, linking keys, consents, state
 * records and authorship. Each holds a summary rather than the full record, and each is a plain
 * auto-property that stays null until filled.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.WizardManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.BucketManager;

namespace FenlaLin.Domain.Entities.ProjectManagement
{
	public class SubProjectTemplateCommonDto : SubProjectTemplateCommonBase
	{
		public SubCategoryCoreShortDto SubcategoryType { get; set; }

		public SubCategoryCoreShortDto SubCategory { get; set; }

		public CurrencyCommonShortDto Currency { get; set; }

		public MerchandiseCommonShortDto Merchandise { get; set; }

		/// <summary>
		/// Catalogue and ChildCatalogue share one short DTO type, so the two catalogue links differ
		/// only by property name.
		/// </summary>
		public CatalogueCoreShortDto Catalogue { get; set; }

		/// <summary>
		/// Six slots, from SubWizardConsent through ObjectConsent, use ConsentCommonShortDto, so
		/// each consent is told apart only by its property name.
		/// </summary>
		public ConsentCommonShortDto SubWizardConsent { get; set; }

		public ChoiceCommonShortDto ChoiceLabel { get; set; }

		public ScaleBaseCoreShortDto ScaleBase { get; set; }

		public CatalogueCoreShortDto ChildCatalogue { get; set; }

		public ServiceHourCommonShortDto ServiceHour { get; set; }

		public WorkingShiftCommonShortDto WorkingShift { get; set; }

		public ConsentCommonShortDto ClientConsent { get; set; }

		public ConsentCommonShortDto ContractorConsent { get; set; }

		/// <summary>
		/// LinkIn and LinkOut likewise share LinkingKeyCommonShortDto and differ only by name.
		/// </summary>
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

		/// <summary>
		/// Authorship is carried both as user summaries and as employee and employer summaries, and
		/// any of these may be null.
		/// </summary>
		public UserCommonShortDto CreatedByUser { get; set; }

		public UserCommonShortDto ModifiedByUser { get; set; }

		public EmployeeCommonShortDto CreatedByEmployee { get; set; }

		public EmployerCommonShortDto CreatedByEmployer { get; set; }

		public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

		public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }
}
