using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.AccreditationManagement;

/// <summary>
/// Shared column set for the institution entity and its transfer, short and model variants, so the
/// four types always carry the same scalar fields and differ only in navigation shape.
/// </summary>
public abstract class InstitutionCommonBase : MainSubCategoryBaseEntity, IInstitution
{
    #region InstitutionConsent
    /// <summary>
    /// used only for punch data
    /// </summary>
    /// <seealso cref="Schemas.CategoryManagement.Views.ConsentLiteView"/>
    /// <seealso cref="Schemas.CategoryManagement.Views.ConsentExtendedView"/>
    public Guid? InstitutionConsentId { get; set; }
    #endregion

    /// <summary>
    /// Fixed key identifying this entity type; it must stay distinct from the license key 19105 and
    /// must not change once rows or messages carry it.
    /// </summary>
    public override int EntityKey
    {
        get { return 19103; }
    }

    public long? SubcategoryTypeId { get; set; }

    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    /// <summary>
    /// The null-forgiving initializer on a nullable Guid leaves the default at null, so a new
    /// record starts with no privacy policy.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; } = null!;

    #region ProposerConsent
    /// <summary>
    /// comunication table effective only for seg 31 to 35 andf<br />
    /// in cruds use only for punch data<br />
    /// this action must be not localized!
    /// </summary>
    /// <seealso cref="Schemas.AccountingManagement.Views.IdentityAffiliationExtendedView"/>
    public Guid? ProposerConsentId { get; set; }
    #endregion
    #region IProposerAffiliation
    /// <summary>
    /// used to identiy df Organization if IdentityRequest is a file<br/>
    /// </summary>
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// Paired with ProposerId: the Guid and the long key are separate columns and nothing here
    /// keeps them consistent.
    /// </summary>
    public long? ProposerKey { get; set; }
    #endregion
    #region TransactionConsent
    /// <summary>
    /// Useful when multi occurence of score Ledger!!!<br />
    /// </summary>
    /// <seealso cref="Schemas.Localization.Views.ResourceLiteView"/>
    /// <seealso cref="Schemas.Localization.Views.ResourceExtendedView"/>
    /// this action must be not localized!
    public Guid? TransactionConsentId { get; set; }
    #endregion
    #region ITransactionAffiliation
    /// <summary>
    /// on nonstate state fuul will be composed data with this key but after poost will be update<br />
    /// pk of transaction df'Identity.Auhtentication Identity of Client'
    /// </summary>
    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }
    #endregion
    #region ObjectConsent
    /// <summary>
    /// ObjectConsent is the consent of the data in comparison to definition<br />
    /// </summary>
    /// <seealso cref="ObjectAffiliationKey"/>
    /// <seealso cref="Schemas.AccountingManagement.Views.ObjectAffiliationLiteView"/>
    /// <seealso cref="Schemas.AccountingManagement.Views.ObjectAffiliationExtendedView"/>
    /// this action must be not localized!
    public Guid? ObjectConsentId { get; set; }
    #endregion
    #region IObjectAffiliation
    /// <summary>
    /// ObjectId is one the target affiliation of data produced by this state machine<br />
    /// please notice that output of after post is automatically updated<br />
    /// </summary>
    /// <seealso cref="ObjectConsentId"/>
    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }
    #endregion

    /// <summary>
    /// Stored as a PostgreSQL jsonb column, so values round-trip through JSON and typed objects
    /// come back as JSON elements, not their original types.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }

    #region CrosscuttingInterFaces

    #region IMassTransitRoute
#pragma warning disable IDE1006 // Naming Styles
    /// <summary>
    /// Routing fields are plain nullable columns; a null value means the field is not set for this
    /// record.
    /// </summary>
    public string? ExchangeName { get; set; }
    public string? RoutingKey { get; set; }
    /// <summary>
    /// Headers are held as one string, so any name/value set must be serialized into it before
    /// saving and parsed after reading.
    /// </summary>
    public string? Headers { get; set; } // be instance of NameValueCollection.
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
#pragma warning restore IDE1006 // Naming Styles
    #endregion
    #region ITimeless
    /// <summary>
    /// Marked as timestamptz, so the value is treated as an absolute instant; a DateTime with Kind
    /// Unspecified may be read as the wrong zone.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }
    #endregion
    #region IAccountant
    public int? AccountingKey { get; set; }
    #endregion
    #region ICorrelation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    #endregion
    #region ITrack
    public Guid? TrackingNumber { get; set; }
    #endregion
    #region IStateFul
    /// <summary>
    /// These four ids are optional; each one that is set must match an existing row for its
    /// navigation on the entity.
    /// </summary>
    public Guid? ActionId { get; set; }

    public Guid? EventId { get; set; }

    public Guid? ActivityId { get; set; }

    public Guid? ContractId { get; set; }

    /// <summary>
    /// نشان دهنده حالتی است که داده در آن قرار دارد
    /// </summary>
    /// <seealso cref="MassTransit.Saga.SagaState"/>
    public int CurrentState { get; set; }
    #endregion
    /// <summary>
    /// CurrentStatusId is used in contract <br />
    /// property injaction in backoffice post<br />
    /// کد آخرین وضعیت
    /// </summary>
    public Guid? CurrentStatusId { get; set; }

    /// <summary>
    /// CurrentCommStatusId is used in contract <br />
    /// property injaction in backoffice post<br />
    /// کد آخرین وضعیت ارتباط
    /// </summary>
    public Guid? CurrentCommStatusId { get; set; }

    /// <summary>
    /// Non-nullable value type, so a new record holds the enum's default member unless it is set.
    /// </summary>
    public Certification Certification { get; set; }

    #region IApprobationBase
    /// <summary>
    /// Approval flags are nullable, so null is a third state apart from true and false and must be
    /// checked separately.
    /// </summary>
    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }
    
    public Guid? ApprovedByEmployerId { get; set; }
    #endregion

    #region IDataSynchronization
    /// <summary>
    /// Generated by the database on insert, so a value set in code before saving is not what ends
    /// up stored.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Also generated by the database on insert; do not assign it in code.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    public bool IsBroadcast { get; set; }
    
    /// <summary>
    /// Not nullable, so an unset value saves as DateTime.MinValue rather than null.
    /// </summary>
    public DateTime Timestamp { get; set; }
    #endregion
    #region IFlexDataRoute
    /// <summary>
    /// Non-nullable flags default to false on a new record.
    /// </summary>
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion
    #endregion
    #region IEmployeeBase
    /// <summary>
    /// used for created by employee and employer
    /// </summary>
    public Guid? CreatedByEmployeeId { get; set; }

    /// <summary>
    /// used for created by employee and employer
    /// </summary>
    public Guid? CreatedByEmployerId { get; set; }

    /// <summary>
    /// this employeeId if a employeeBase entity modified by admin or operator
    /// </summary>
    public Guid? ModifiedByEmployeeId { get; set; }

    /// <summary>
    /// this employerId if a employeeBase entity modified by employeer
    /// natural person
    /// </summary>
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
}
#region Main

/// <summary>
/// Persisted entity: each navigation below is bound by name to a foreign-key property in the base
/// class, so renaming either side breaks the mapping.
/// </summary>
public class InstitutionCommon : InstitutionCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region Navigational Property

    /// <summary>
    /// Typed as an interface, so the mapping must resolve IConsent to a concrete entity type for
    /// this relation to work.
    /// </summary>
    [ForeignKey("InstitutionConsentId")]
    public IConsent? InstitutionConsent { get; set; }

    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; } = null!;

    /// <summary>
    /// SubcategoryId is not declared in this class; the name must match a property inherited from
    /// MainSubCategoryBaseEntity.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; } = null!;

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    #region IStateFulNavigationProperty
    [ForeignKey("ActionId")]
    public IAction? Action { get; set; } = default;

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; } = default;

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; } = default;

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; } = default;

    /// <summary>
    /// scenario key id for pointing to the current state of LicenseSubmission
    /// </summary>
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// اخرین وضعیت ارتباطی تعامل پروانه
    /// </summary>
    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }
    #endregion
    #region IApprobationBaseNavigationProperty
    
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }
    #endregion
    #region IEmployeeBaseNavigationProperty
    
    /// <summary>
    /// used for created by employee and employer
    /// </summary>
    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// used for created by employee and employer
    /// </summary>
    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <summary>
    /// this employeeId if a employeeBase entity modified by admin or operator
    /// </summary>
    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <summary>
    /// this employerId if a employeeBase entity modified by employeer
    /// </summary>
    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
    #endregion
    #endregion
}
#endregion
#region Dto
/// <summary>
/// Transfer shape: the same names as the entity's navigations but with short DTOs, so mapping by
/// name fills them with lightweight copies.
/// </summary>
public class InstitutionCommonDto : InstitutionCommonBase
{
    #region IDataTransferObjectNavigationProperty

    /// <summary>
    /// The institution consent exists only on the institution; the license transfer type has no
    /// such property.
    /// </summary>
    public ConsentCommonShortDto? InstitutionConsent { get; set; }

    /// <summary>
    /// The nominal object of SubCategory must be injacted in object mode
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; } = null;

    /// <summary>
    /// this define in contract
    /// </summary>
    public SubCategoryCoreShortDto? SubCategory { get; set; } = null;

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; } = null;

    /// <summary>
    /// this define in contract
    /// </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; } = null;

    public ConsentCommonShortDto? TransactionConsent { get; set; } = null;

    public ConsentCommonShortDto? ObjectConsent { get; set; } = null;

    #region IStateFulNavigationProperty

    public ActionCommonShortDto? Action { get; set; } = null;

    public EventCommonShortDto? Event { get; set; } = null;

    public ActivityCommonShortDto? Activity { get; set; } = null;

    public ContractCommonShortDto? Contract { get; set; } = null;

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    #endregion
    #region IApprobationBaseNavigationProperty
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; } = null;

    public EmployerCommonShortDto? ApprovedByEmployer { get; set; } = null;
    #endregion
    #region IEmployeeBaseNavigationProperty
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; } = null;

    public EmployerCommonShortDto? CreatedByEmployer { get; set; } = null;

    /// <summary>
    /// this employeeId if a employeeBase entity modified by admin or operator
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; } = null;

    /// <summary>
    /// this employerId if a employeeBase entity modified by employeer
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; } = null;
    #endregion
    #endregion
}
#endregion
#region ShortDto
/// <summary>
/// Has no members of its own; it carries only the scalar base fields and no navigation objects.
/// </summary>
public class InstitutionCommonShortDto : InstitutionCommonBase
{
}
#endregion
#region ModelCollection
/// <summary>
/// Has no members of its own, the same as the short DTO; it is kept as a separate type so
/// collection models can change independently.
/// </summary>
public class InstitutionCommonModel : InstitutionCommonBase
{
}

#endregion
