/*
 * Defines the stored shape of an insurance record and three views of it. InsuranceCommonBase holds
 * every scalar column: business fields, party and consent identifiers, message-routing fields,
 * tracker and state identifiers, approval values, synchronization values and audit values. Each
 * column carries Json.NET presence and order settings and a display label. InsuranceCommon adds
 * Entity Framework navigations, each tied by a ForeignKey string to one base identifier, so
 * renaming a base property means editing the matching string. InsuranceCommonDto swaps those
 * navigations for short DTOs, while InsuranceCommonShortDto and InsuranceCommonModel add nothing
 * beyond the base columns.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;

using FenlaLin.Extensions;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.HireManagement.Interface;

using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;


namespace FenlaLin.Domain.Entities.HireManagement
{
    /// <summary>
    /// Base class for all insurance common entities.
    /// </summary>
    public abstract class InsuranceCommonBase : MainSubCategoryBaseEntity, IInsurance
    {
        // This value must remain unique across all entities to ensure correct state filtering and execution in queries.
        public override int EntityKey => 19623;

        // BusinessDomain Properties

        [JsonProperty(Order = 1, PropertyName = "SubCategoryTypeId", Required = Required.Always), Label("Sub Category Type Identifier")]
        public long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// The Identity option marks this number as generated by the database when the row is
        /// added, and Entity Framework reads the generated value back after saving. Required.Always
        /// still demands the key in incoming JSON even though the store assigns it.
        /// </summary>
        [JsonProperty(Order = 2, PropertyName = "InsuranceNo", Required = Required.Always), Label("Insurance No")]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int InsuranceNo { get; set; }
        /// <summary>
        /// Range rejects negative counts during DataAnnotations validation, so -1 fails and 0
        /// passes. JsonRequired and Required.Always make the key mandatory in JSON, and the prompt
        /// shows 0 as the input hint. Each bound is validated on its own; nothing in this class
        /// compares MaxAttendees with MinAttendees.
        /// </summary>
        [Range(0, int.MaxValue), JsonProperty(Order = 3, PropertyName = "MaxAttendees", Required = Required.Always), JsonRequired, Display(Prompt = "0"), Label("Maximum Attendees")]
        public int MaxAttendees { get; set; }
        /// <summary>
        /// Same range and presence rules as MaxAttendees: 0 is the smallest accepted value and
        /// int.MaxValue the largest.
        /// </summary>
        [Range(0, int.MaxValue), JsonProperty(Order = 4, PropertyName = "MinAttendees", Required = Required.Always), JsonRequired, Display(Prompt = "0"), Label("Minimum Attendees")]
        public int MinAttendees { get; set; }
        /// <summary>
        /// StringLength caps the text at 255 characters for validation and for the mapped column
        /// length, so a 256-character icon value fails validation.
        /// </summary>
        [JsonProperty(Order = 5, PropertyName = "Icon", Required = Required.Always), Label("Icon"), StringLength(maximumLength: 255)]
        public string Icon { get; set; }
        /// <summary>
        /// Non-nullable enum, so an instance that never sets it holds the enum's zero value;
        /// Json.NET still requires the key on read.
        /// </summary>
        [JsonProperty(Order = 6, PropertyName = "Infographic", Required = Required.Always), Label("Infographic")]
        public InfographicType Infographic { get; set; }

        // ReferenceConsentPolicy Properties
        
        [JsonProperty(Order = 49, PropertyName = "CompanyId", Required = Required.Always), Label("Company Identifier")]
        public Guid? CompanyId { get; set; }
        /// <summary>
        /// Required.Always forbids a JSON null even though the C# type is a nullable Guid.
        /// Deserializing {"PolicyholderConsentId": null} therefore throws, while code that builds
        /// the object directly can still leave it null.
        /// </summary>
        [JsonProperty(Order = 50, PropertyName = "PolicyholderConsentId", Required = Required.Always), Label("Policyholder Approval Identifier")]
        public Guid? PolicyholderConsentId { get; set; }
        /// <summary>
        /// The policyholder's own id, paired with the consent id above; only the consent id has a
        /// navigation on InsuranceCommon.
        /// </summary>
        [JsonProperty(Order = 52, PropertyName = "PolicyholderId", Required = Required.Always), Label("Policyholder Identifier")]
        public Guid? PolicyholderId { get; set; }
        /// <summary>
        /// The provider's consent record, which InsuranceCommon resolves through its
        /// PolicyProviderConsent navigation.
        /// </summary>
        [JsonProperty(Order = 52, PropertyName = "PolicyProviderConsentId", Required = Required.Always), Label("PolicyProvider Approval Identifier")]
        public Guid? PolicyProviderConsentId { get; set; }
        /// <summary>
        /// Plain Guid column with no navigation on InsuranceCommon, like PolicyholderId.
        /// </summary>
        [JsonProperty(Order = 53, PropertyName = "PolicyProviderId", Required = Required.Always), Label("PolicyProvider Identifier")]
        public Guid? PolicyProviderId { get; set; }
        /// <summary>
        /// Bound to the IPrivacyPolicy navigation on InsuranceCommon and to a
        /// PrivacyPolicyCommonShortDto on InsuranceCommonDto.
        /// </summary>
        [JsonProperty(Order = 54, PropertyName = "PrivacyPolicyId", Required = Required.Always), Label("Privacy Policy Identifier")]
        public Guid? PrivacyPolicyId { get; set; }
        /// <summary>
        /// Resolved through the ProposerConsent navigation on InsuranceCommon.
        /// </summary>
        [JsonProperty(Order = 55, PropertyName = "ProposerConsentId", Required = Required.Always), Label("Proposer Consent Identifier")]
        public Guid? ProposerConsentId { get; set; }
        /// <summary>
        /// Guid identity of the proposer; ProposerKey below is a separate long-typed column.
        /// </summary>
        [JsonProperty(Order = 56, PropertyName = "ProposerId", Required = Required.Always), Label("Proposer Identifier")]
        public Guid? ProposerId { get; set; }
        /// <summary>
        /// Carries no JsonProperty or Label attribute, so no Required rule or explicit Order is set
        /// for it, unlike the neighbouring Guid identifiers.
        /// </summary>
        public long? ProposerKey { get; set; }
        /// <summary>
        /// Resolved through the TransactionConsent navigation on the entity and the property of the
        /// same name on the DTO.
        /// </summary>
        [JsonProperty(Order = 57, PropertyName = "TransactionConsentId", Required = Required.Always), Label("Transaction Consent Identifier")]
        public Guid? TransactionConsentId { get; set; }
        /// <summary>
        /// Transaction id; TransactionKey below is a separate long column without JSON attributes.
        /// </summary>
        [JsonProperty(Order = 58, PropertyName = "TransactionId", Required = Required.Always), Label("Transaction Identifier")]
        public Guid? TransactionId { get; set; }
        /// <summary>
        /// Like ProposerKey, it has no JSON attributes, so Json.NET applies no Required check to
        /// it.
        /// </summary>
        public long? TransactionKey { get; set; }
        /// <summary>
        /// Resolved through the ObjectConsent navigation.
        /// </summary>
        [JsonProperty(Order = 59, PropertyName = "ObjectConsentId", Required = Required.Always), Label("Object Consent Identifier")]
        public Guid? ObjectConsentId { get; set; }
        /// <summary>
        /// The numeric companion below is named ObjectAffiliationKey, not ObjectKey, so code that
        /// builds these names from a pattern cannot assume a matching suffix.
        /// </summary>
        [JsonProperty(Order = 60, PropertyName = "ObjectId", Required = Required.Always), Label("Object Identifier")]
        public Guid? ObjectId { get; set; }
        /// <summary>
        /// Unattributed long column, handled the same way as ProposerKey and TransactionKey.
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Mapped to a PostgreSQL jsonb column, so the whole dictionary is stored as one JSON
        /// document and its keys are not declared anywhere in the schema. Because the values are
        /// typed object, nested values do not keep their original classes when read back.
        /// </summary>
        [JsonProperty(Order = 81, PropertyName = "ExtendedData", Required = Required.Always), Label("Extended Data"), Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        // TransitRoute Properties

        [JsonProperty(Order = 32, PropertyName = "ExchangeName", Required = Required.Always), Label("Exchange Name"), StringLength(maximumLength: 255)]
        public string ExchangeName { get; set; }
        /// <summary>
        /// Limited to 255 characters, like the exchange name and headers.
        /// </summary>
        [JsonProperty(Order = 33, PropertyName = "RoutingKey", Required = Required.Always), Label("Routing Key"), StringLength(maximumLength: 255)]
        public string RoutingKey { get; set; }
        /// <summary>
        /// Headers are held as one string of up to 255 characters, not as a collection, so several
        /// headers must be encoded into that single value by whatever writes it.
        /// </summary>
        [JsonProperty(Order = 34, PropertyName = "Headers", Required = Required.Always), Label("Header"), StringLength(maximumLength: 255)]
        public string Headers { get; set; }

        // MassTransitRoute Properties

        [JsonProperty(Order = 38, PropertyName = "MessageType", Required = Required.Always), Label("Message Type"), StringLength(maximumLength: 255)]
        public string MessageType { get; set; }
        /// <summary>
        /// Nullable in C#, but Required.Always means incoming JSON must supply a number; a null
        /// value is rejected on read.
        /// </summary>
        [JsonProperty(Order = 39, PropertyName = "Priority", Required = Required.Always), Label("Priority")]
        public int? Priority { get; set; }
        /// <summary>
        /// Queue name limited to 255 characters.
        /// </summary>
        [JsonProperty(Order = 40, PropertyName = "ReplyToQueue", Required = Required.Always), Label("Reply To Queue"), StringLength(maximumLength: 255)]
        public string ReplyToQueue { get; set; }
        /// <summary>
        /// Nullable flag, yet JSON must provide true or false because of Required.Always.
        /// </summary>
        [JsonProperty(Order = 41, PropertyName = "IsPersisted", Required = Required.Always), Label("Is Persisted?")]
        public bool? IsPersisted { get; set; }
        /// <summary>
        /// DataType tags the value with the custom type name timestamptz, and Json.NET passes it
        /// through ConvertorDateTimeToUTC on read and write.
        /// </summary>
        [JsonProperty(Order = 42, PropertyName = "ExpirationTime", Required = Required.Always), Label("Expiration Time"), DataType("timestamptz"), JsonConverter(typeof(ConvertorDateTimeToUTC))]
        public DateTime? ExpirationTime { get; set; }

        // Tracker Properties
        
        [JsonProperty(Order = 18, PropertyName = "AccountingKey", Required = Required.AllowNull), Label("Accounting Key"),
            Column("AccountingKey")]
        public int? AccountingKey { get; set; }
        /// <summary>
        /// Required.AllowNull: the key must appear in JSON, but its value may be null. A record
        /// without a parent therefore still deserializes, unlike the Always identifiers that
        /// follow.
        /// </summary>
        [JsonProperty(Order = 19, PropertyName = "ParentCorrelationId", Required = Required.AllowNull), Label("Parent Correlation Identifier")]
        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// Must be present and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 20, PropertyName = "CorrelationId", Required = Required.Always), Label("Correlation Identifier")]
        public Guid? CorrelationId { get; set; }
        /// <summary>
        /// Typed as a Guid, so it cannot hold formatted numeric text.
        /// </summary>
        [JsonProperty(Order = 21, PropertyName = "TrackingNumber", Required = Required.Always), Label("Tracking Number")]
        public Guid? TrackingNumber { get; set; }
        /// <summary>
        /// Bound to the Action navigation on InsuranceCommon and shown as ActionCommonShortDto on
        /// the DTO, at Order 22 in both places.
        /// </summary>
        [JsonProperty(Order = 22, PropertyName = "ActionId", Required = Required.Always), Label("Action Identifier")]
        public Guid? ActionId { get; set; }
        /// <summary>
        /// Bound to the Event navigation; the DTO exposes it at the same Order 23.
        /// </summary>
        [JsonProperty(Order = 23, PropertyName = "EventId", Required = Required.Always), Label("Event Identifier")]
        public Guid? EventId { get; set; }
        /// <summary>
        /// Bound to the Activity navigation; the DTO exposes it at Order 24.
        /// </summary>
        [JsonProperty(Order = 24, PropertyName = "ActivityId", Required = Required.Always), Label("Activity Identifier")]
        public Guid? ActivityId { get; set; }
        /// <summary>
        /// Bound to the Contract navigation; the DTO exposes it at Order 25.
        /// </summary>
        [JsonProperty(Order = 25, PropertyName = "ContractId", Required = Required.Always), Label("Contract Identifier")]
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Non-nullable int, so a new instance starts at 0 until set, and Json.NET requires the key
        /// on read.
        /// </summary>
        [JsonProperty(Order = 26, PropertyName = "CurrentState", Required = Required.Always), Label("Current State")]
        public int CurrentState { get; set; }
        /// <summary>
        /// Resolved through CurrentStatus, typed IStatus, on InsuranceCommon.
        /// </summary>
        [JsonProperty(Order = 27, PropertyName = "CurrentStatusId", Required = Required.Always), Label("Current Status Identifier")]
        public Guid? CurrentStatusId { get; set; }
        /// <summary>
        /// Resolved through CurrentCommStatus, typed ICommStatus, on InsuranceCommon.
        /// </summary>
        [JsonProperty(Order = 28, PropertyName = "CurrentCommStatusId", Required = Required.Always), Label("Current Communication Status Identifier")]
        public Guid? CurrentCommStatusId { get; set; }

        // StateFul Properties

        [JsonProperty(Order = 108, PropertyName = "Certification", Required = Required.Always), Label("Certification")]
        public Certification Certification { get; set; }
        /// <summary>
        /// Nullable flag whose JSON value must be non-null under Required.Always.
        /// </summary>
        [JsonProperty(Order = 80, PropertyName = "IsRequisite", Required = Required.Always), Label("Is Requisite?")]
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// AllowNull lets an undecided record send null here. ApprovedOn and the two approver ids
        /// below use the same rule, so all four may be null together.
        /// </summary>
        [JsonProperty(Order = 108, PropertyName = "IsApproved", Required = Required.AllowNull), Label("Is Approved?")]
        public bool? IsApproved { get; set; }
        /// <summary>
        /// Stays null until an approval time is recorded; the converter applies on every JSON read
        /// and write.
        /// </summary>
        [JsonProperty(Order = 109, PropertyName = "ApprovedOn", Required = Required.AllowNull), Label("Approved On"), DataType("timestamptz"), JsonConverter(typeof(ConvertorDateTimeToUTC))]
        public DateTime? ApprovedOn { get; set; }
        /// <summary>
        /// InsuranceCommon binds this id to ApprovedByEmployee.
        /// </summary>
        [JsonProperty(Order = 110, PropertyName = "ApprovedByEmployeeId", Required = Required.AllowNull), Label("Approved By Employee Identifier")]
        public Guid? ApprovedByEmployeeId { get; set; }
        /// <summary>
        /// InsuranceCommon binds this id to ApprovedByEmployer.
        /// </summary>
        [JsonProperty(Order = 111, PropertyName = "ApprovedByEmployerId", Required = Required.AllowNull), Label("Approved By Employer Identifier")]
        public Guid? ApprovedByEmployerId { get; set; }

        // Record Tracking - Synchronization Properties

        [JsonProperty(PropertyName = "Version", Required = Required.Always), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        /// <summary>
        /// Generated by the database when the row is added, like Version and InsuranceNo.
        /// </summary>
        [JsonProperty(PropertyName = "SyncId", Required = Required.Always), DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// Required.Default lets the key be missing from JSON, in which case the flag stays false.
        /// </summary>
        [JsonProperty(PropertyName = "IsBroadcast", Required = Required.Default)]
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// If the key is missing the value stays default(DateTime), which is DateTime.MinValue. It
        /// is a plain DateTime with no converter attached, unlike ExpirationTime.
        /// </summary>
        [JsonProperty(PropertyName = "Timestamp", Required = Required.Default)]
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Unlike its neighbours, this flag is Required.Always, so every incoming payload must
        /// carry it.
        /// </summary>
        [JsonProperty(PropertyName = "IsDownload", Required = Required.Always)]
        public bool IsDownload { get; set; }
        /// <summary>
        /// Optional in JSON; an absent key leaves it false.
        /// </summary>
        [JsonProperty(PropertyName = "IsDeltaServe", Required = Required.Default)]
        public bool IsDeltaServe { get; set; }

        // Audit-Trails Properties

        [JsonProperty(Order = 112, PropertyName = "CreatedByUserId", Required = Required.Always), Label("Created By User Identifier")]
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// AllowNull lets a record that was never modified carry null, whereas CreatedByUserId must
        /// be non-null.
        /// </summary>
        [JsonProperty(Order = 113, PropertyName = "ModifiedByUserId", Required = Required.AllowNull), Label("Modified By User Identifier")]
        public Guid? ModifiedByUserId { get; set; }
        /// <summary>
        /// Required.Always: the creating employee id must be present and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 122, PropertyName = "CreatedByEmployeeId", Required = Required.Always), Label("Created By Employee Identifier")]
        public Guid? CreatedByEmployeeId { get; set; }
        /// <summary>
        /// Required.Always: the creating employer id must be present and non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 123, PropertyName = "CreatedByEmployerId", Required = Required.Always), Label("Created By Employer Identifier")]
        public Guid? CreatedByEmployerId { get; set; }
        /// <summary>
        /// May be null until a modification is recorded.
        /// </summary>
        [JsonProperty(Order = 124, PropertyName = "ModifiedByEmployeeId", Required = Required.AllowNull), Label("Modified By Employee Identifier")]
        public Guid? ModifiedByEmployeeId { get; set; }
        /// <summary>
        /// May be null until a modification is recorded.
        /// </summary>
        [JsonProperty(Order = 125, PropertyName = "ModifiedByEmployerId", Required = Required.AllowNull), Label("Modified By Employer Identifier")]
        public Guid? ModifiedByEmployerId { get; set; }

    }

    /// <summary>
    /// Business domain object for handling InsuranceCommonBase entities.
    /// </summary>
    public class InsuranceCommon : InsuranceCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        // EntityFramework Relationship Metadata.

        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        /// <summary>
        /// Has the same SubCategoryCore type as SubcategoryType above, so the two are told apart
        /// only by the key column each ForeignKey names.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        /// <summary>
        /// Entity Framework finds the key column by this exact string, so it must match the base
        /// property name, CompanyId.
        /// </summary>
        [ForeignKey("CompanyId")]
        public ICompany Company { get; set; }
        /// <summary>
        /// Five navigations here share the IConsent type. Each therefore needs its own ForeignKey;
        /// without them Entity Framework could not tell which Guid column belongs to which consent.
        /// </summary>
        [ForeignKey("PolicyholderConsentId")]
        public IConsent PolicyholderConsent { get; set; }
        /// <summary>
        /// Keyed by PolicyProviderConsentId.
        /// </summary>
        [ForeignKey("PolicyProviderConsentId")]
        public IConsent PolicyProviderConsent { get; set; }
        /// <summary>
        /// Keyed by PrivacyPolicyId.
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// Keyed by ProposerConsentId.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        /// <summary>
        /// Keyed by TransactionConsentId.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        /// <summary>
        /// Keyed by ObjectConsentId.
        /// </summary>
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
        /// <summary>
        /// The approver navigations use the AllowNull ids from the base, so they may be empty for
        /// unapproved records.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
        /// <summary>
        /// The created and modified user navigations both point at IUser, and the ForeignKey
        /// strings are what keep them apart.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }
        /// <summary>
        /// Creator and modifier employee and employer navigations each name their own audit id
        /// column.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Full entity used primarily in views or detailed web API responses.
    /// </summary>
    public class InsuranceCommonDto : InsuranceCommonBase
    {
        /// <summary>
        /// Required.Always on a nested object means deserializing an InsuranceCommonDto without a
        /// SubcategoryType object throws. This short form replaces the SubCategoryCore navigation
        /// used by InsuranceCommon.
        /// </summary>
        [JsonProperty(Order = 1, PropertyName = "SubcategoryType", Required = Required.Always), Label("Subcategory Type")]
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        [JsonProperty(Order = 2, PropertyName = "SubCategory", Required = Required.Always), Label("Subcategory")]
        public SubCategoryCoreShortDto SubCategory { get; set; }
        /// <summary>
        /// Replaces the ICompany navigation with a short company object; it must be present and
        /// non-null in JSON.
        /// </summary>
        [JsonProperty(Order = 49, PropertyName = "Company", Required = Required.Always), Label("Company")]
        public CompanyCommonShortDto Company { get; set; }
        /// <summary>
        /// Each consent block below must be present and non-null in incoming JSON.
        /// </summary>
        [JsonProperty(Order = 50, PropertyName = "PolicyholderConsent", Required = Required.Always), Label("PolicyholderConsent")]
        public ConsentCommonShortDto PolicyholderConsent { get; set; }
        [JsonProperty(Order = 52, PropertyName = "PolicyProviderConsent", Required = Required.Always), Label("PolicyProvider Consent")]
        public ConsentCommonShortDto PolicyProviderConsent { get; set; }
        [JsonProperty(Order = 53, PropertyName = "PrivacyPolicy", Required = Required.Always), Label("Privacy Policy")]
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        [JsonProperty(Order = 55, PropertyName = "ProposerConsent", Required = Required.Always), Label("Proposer Consent")]
        public ConsentCommonShortDto ProposerConsent { get; set; }
        [JsonProperty(Order = 58, PropertyName = "TransactionConsent", Required = Required.Always), Label("Transaction Consent")]
        public ConsentCommonShortDto TransactionConsent { get; set; }
        [JsonProperty(Order = 60, PropertyName = "ObjectConsent", Required = Required.Always), Label("Object Consent")]
        public ConsentCommonShortDto ObjectConsent { get; set; }
        /// <summary>
        /// Uses the same Order as ActionId in the base, so the expanded action is serialized beside
        /// its id.
        /// </summary>
        [JsonProperty(Order = 22, PropertyName = "Action", Required = Required.Always), Label("Responsible for the Initial Action")]
        public ActionCommonShortDto Action { get; set; }
        [JsonProperty(Order = 23, PropertyName = "Event", Required = Required.Always), Label("Catalyst for Action")]
        public EventCommonShortDto Event { get; set; }
        [JsonProperty(Order = 24, PropertyName = "Activity", Required = Required.Always), Label("Set of Actions")]
        public ActivityCommonShortDto Activity { get; set; }
        [JsonProperty(Order = 25, PropertyName = "Contract", Required = Required.Always), Label("Covenant of Events")]
        public ContractCommonShortDto Contract { get; set; }
        /// <summary>
        /// Uses the same Order as CurrentStatusId.
        /// </summary>
        [JsonProperty(Order = 27, PropertyName = "CurrentStatus", Required = Required.Always), Label("Current Flow Status")]
        public StatusCommonShortDto CurrentStatus { get; set; }
        [JsonProperty(Order = 28, PropertyName = "CurrentCommStatus", Required = Required.Always), Label("Current Communication Status")]
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// AllowNull matches ApprovedByEmployeeId, so an unapproved record may send null here.
        /// </summary>
        [JsonProperty(Order = 110, PropertyName = "ApprovedByEmployee", Required = Required.AllowNull), Label("Approved By Employee")]
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        [JsonProperty(Order = 111, PropertyName = "ApprovedByEmployer", Required = Required.AllowNull), Label("Approved By Employer")]
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        /// <summary>
        /// Allows null although CreatedByUserId in the base is Always, so a DTO can carry the id
        /// without the expanded user.
        /// </summary>
        [JsonProperty(Order = 112, PropertyName = "CreatedByUser", Required = Required.AllowNull), Label("Created By User")]
        public UserCommonShortDto CreatedByUser { get; set; }
        [JsonProperty(Order = 113, PropertyName = "ModifiedByUser", Required = Required.AllowNull), Label("Modified By User")]
        public UserCommonShortDto ModifiedByUser { get; set; }
        /// <summary>
        /// Creator and modifier blocks may be null, which lets a response carry only the audit ids.
        /// </summary>
        [JsonProperty(Order = 114, PropertyName = "CreatedByEmployee", Required = Required.AllowNull), Label("Created By Employee")]
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        [JsonProperty(Order = 115, PropertyName = "CreatedByEmployer", Required = Required.AllowNull), Label("Created By Employer")]
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        [JsonProperty(Order = 116, PropertyName = "ModifiedByEmployee", Required = Required.AllowNull), Label("Modified By Employee")]
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        [JsonProperty(Order = 117, PropertyName = "ModifiedByEmployer", Required = Required.AllowNull), Label("Modified By Employer")]
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }

    /// <summary>
    /// Lightweight version of InsuranceCommonBase — optimized for performance in
    /// read-only views, list displays, dropdowns, or minimal demand scenarios.
    /// </summary>
    public class InsuranceCommonShortDto : InsuranceCommonBase
    {
        // This class includes only the core entity columns.
        // Related sub-entity relationship metadata are intentionally excluded
        // to reduce payload size and improve API response times.
    }

    // Set of framework properties used primarily for MVC views, model binding, or UI logic.
    // If an entity includes nested sub-entity relationship metadata, this model must also implement them.
    // To control transferred properties at the API level, create a DTO class that contains only the required properties.
    public class InsuranceCommonModel : InsuranceCommonBase
    {
    }
}
