/*
 * Defines the calendar entity and its transfer shapes on top of CalendarCommonBase. CalendarCommon
 * adds navigation properties, each tied by a ForeignKey attribute to a named key property.
 * CalendarCommonDto exposes the same navigation names, but types each one as a short DTO.
 * CalendarCommonShortDto and CalendarCommonModel add nothing, so they carry only what the base
 * declares. Because ParentCalendar in the DTO is a CalendarCommonShortDto, a nested parent brings
 * no navigations of its own, so one calendar does not expand into its whole parent chain.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;

namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Each ForeignKey string names the scalar property that holds the related row's id. The string and
/// that property's name must stay identical, because renaming only one of them breaks the pairing.
/// Every navigation is nullable and typed by interface, so a loaded calendar may have any of them
/// unset.
/// </summary>
public class CalendarCommon : CalendarCommonBase, IMainSubCategoryBaseEntity
{
	[ForeignKey("CalendarConsentId")]
	public IConsent? CalendarConsent { get; set; }

    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

	[ForeignKey("CountryId")]
	public ICountry? Country { get; set; }

	/// <summary>
	/// This is a self-reference: a calendar can point at another calendar through ParentCalendarId.
	/// </summary>
	[ForeignKey("ParentCalendarId")]
	public ICalendar? ParentCalendar { get; set; }

	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy? PrivacyPolicy { get; set; }

	/// <summary>
	/// The proposer, transaction and object consent links all use the IConsent type. Each has its
	/// own key, so they can point at different consents.
	/// </summary>
	[ForeignKey("ProposerConsentId")]
	public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

	[ForeignKey("ObjectConsentId")]
	public IConsent? ObjectConsent { get; set; }

	[ForeignKey("ActionId")]
	public IAction? Action { get; set; }

	[ForeignKey("EventId")]
	public IEvent? Event { get; set; }

	[ForeignKey("ActivityId")]
	public IActivity? Activity { get; set; }

	[ForeignKey("ContractId")]
	public IContract? Contract { get; set; }

	[ForeignKey("CurrentStatusId")]
	public IStatus? CurrentStatus { get; set; }

	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus? CurrentCommStatus { get; set; }

	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee? ApprovedByEmployee { get; set; }

	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer? ApprovedByEmployer { get; set; }

	/// <summary>
	/// Creator and modifier links come in user, employee and employer variants, and each variant
	/// has its own key.
	/// </summary>
	[ForeignKey("CreatedByUserId")]
	public IUser? CreatedByUser { get; set; }

	[ForeignKey("ModifiedByUserId")]
	public IUser? ModifiedByUser { get; set; }

	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee? CreatedByEmployee { get; set; }

	[ForeignKey("CreatedByEmployerId")]
	public IEmployer? CreatedByEmployer { get; set; }

	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee? ModifiedByEmployee { get; set; }

	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer? ModifiedByEmployer { get; set; }
}

/// <summary>
/// Mirrors CalendarCommon's navigation names one for one but types each as a short DTO, so the
/// transfer shape holds summaries instead of entity graphs.
/// </summary>
public class CalendarCommonDto : CalendarCommonBase
{
    public ConsentCommonShortDto? CalendarConsent { get; set; }
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public CountryCommonShortDto? Country { get; set; }
    public CalendarCommonShortDto? ParentCalendar { get; set; }
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
    public ConsentCommonShortDto? ProposerConsent { get; set; }
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    public ConsentCommonShortDto? ObjectConsent { get; set; }
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    public UserCommonShortDto? CreatedByUser { get; set; }
    public UserCommonShortDto? ModifiedByUser { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
}

public class CalendarCommonShortDto : CalendarCommonBase
{

}

public class CalendarCommonModel : CalendarCommonBase
{
	
}
