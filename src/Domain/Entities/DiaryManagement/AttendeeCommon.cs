using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.DiaryManagement;
/// <summary>
/// Attendee entity. Unlike the specialisation entity, it tracks creation and modification by user
/// as well as by employee and employer. Every ForeignKey string must match an id property declared
/// in AttendeeCommonBase.
/// </summary>
public class AttendeeCommon : AttendeeCommonBase, IMainSubCategoryBaseEntity
{
	#region Navigation Properties

	// SubcategoryTypeId is Foreign Key
	// PK in SubcategoryCore
	[ForeignKey("SubcategoryTypeId")] public SubCategoryCore? SubcategoryType { get; set; }

	// SubcategoryId is Foreign Key
	// PK in SubCategoryCore
	[ForeignKey("SubcategoryId")] public SubCategoryCore? SubCategory { get; set; }

	// ContactId is Foreign Key
	// PK in Contact
	[ForeignKey("ContactId")]
    public IContact? Contact { get; set; }

	// VirtualMeetingId is Foreign Key
	// PK in VirtualMeeting
	[ForeignKey("VirtualMeetingId")]
    public IVirtualMeeting? VirtualMeeting { get; set; }

	// PrivacyPolicyId is Foreign Key
	// PK in PrivacyPolicy
	[ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

	// ProposerConsentId is Foreign Key
	// PK in Consent
	[ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

	// TransactionConsentId is Foreign Key
	// PK in Consent
	[ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

	// ObjectConsentId is Foreign Key
	// PK in Consent
	[ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

	// ActionId is Foreign Key
	// PK in Action
	[ForeignKey("ActionId")]
    public IAction? Action { get; set; }

	// EventId is Foreign Key
	// PK in Event
	[ForeignKey("EventId")]
    public IEvent? Event { get; set; }

	// ActivityId is Foreign Key
	// PK in Activity
	[ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

	// ContractId is Foreign Key
	// PK in Contract
	[ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

	/// <summary>
	/// CurrentStatusId is Foreign Key. PK in Status. It is separate from CurrentCommStatus, which
	/// tracks communication state.
	/// </summary>
	[ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

	// CurrentCommStatusId is Foreign Key
	// PK in CommStatus
	[ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

	// ApprovedByEmployeeId is Foreign Key
	// PK in Employee
	[ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

	// ApprovedByEmployerId is Foreign Key
	// PK in Employer
	[ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    // CreatedByUserId is Foreign Key
    // PK in User
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    // ModifiedByUserId is Foreign Key
    // PK in User
    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    // CreatedByEmployeeId is Foreign Key
    // PK in Employee
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; } = null;

	// CreatedByEmployerId is Foreign Key
	// PK in Employer
	[ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; } = null;

	// ModifiedByEmployeeId is Foreign Key
	// PK in Employee
	[ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; } = null;

	// ModifiedByEmployerId is Foreign Key
	// PK in Employer
	[ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; } = null;
    #endregion
}

/// <summary>
/// Transfer shape for an attendee. Every navigation is a short DTO, so related records carry only
/// their own base fields and no further links.
/// </summary>
public class AttendeeCommonDto : AttendeeCommonBase
{
    #region Navigation Properties

    // SubcategoryTypeId is Foreign Key
    // PK in SubCategoryCore
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    // SubcategoryId is Foreign Key
    // PK in SubCategoryCore
    public SubCategoryCoreShortDto? SubCategory { get; set; }

    // ContactId is Foreign Key
    // PK in Contact
    public ContactCommonShortDto? Contact { get; set; }

    // VirtualMeetingId is Foreign Key
    // PK in VirtualMeeting
    public VirtualMeetingCommonShortDto? VirtualMeeting { get; set; }

    // PrivacyPolicyId is Foreign Key
    // PK in PrivacyPolicy
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    // ProposerConsentId is Foreign Key
    // PK in Consent
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    // TransactionConsentId is Foreign Key
    // PK in Consent
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    // ObjectConsentId is Foreign Key
    // PK in Consent
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    // ActionId is Foreign Key
    // PK in Action
    public ActionCommonShortDto? Action { get; set; }

    // EventId is Foreign Key
    // PK in Event
    public EventCommonShortDto? Event { get; set; }

    // ActivityId is Foreign Key
    // PK in Activity
    public ActivityCommonShortDto? Activity { get; set; }

    // ContractId is Foreign Key
    // PK in Contract
    public ContractCommonShortDto? Contract { get; set; }

    /// <summary>
    /// CurrentStatusId is Foreign Key. PK in Status.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }

    // CurrentCommStatusId is Foreign Key
    // PK in CommStatus
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    // ApprovedByEmployeeId is Foreign Key
    // PK in Employee
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    // ApprovedByEmployerId is Foreign Key
    // PK in Employer
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    // CreatedByUserId is Foreign Key
    // PK in User
    public UserCommonShortDto? CreatedByUser { get; set; }

    // ModifiedByUserId is Foreign Key
    // PK in User
    public UserCommonShortDto? ModifiedByUser { get; set; }

    // CreatedByEmployeeId is Foreign Key
    // PK in Employee
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    // CreatedByEmployerId is Foreign Key
    // PK in Employer
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    // ModifiedByEmployeeId is Foreign Key
    // PK in Employee
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    // ModifiedByEmployerId is Foreign Key
    // PK in Employer
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }  = null;
    #endregion
}

/// <summary>
/// No members beyond the base, so it carries scalars and ids only, with no related objects.
/// </summary>
public class AttendeeCommonShortDto : AttendeeCommonBase
{
}

/// <summary>
/// Same field set as the short DTO, kept as its own type.
/// </summary>
public class AttendeeCommonModel : AttendeeCommonBase
{
}
