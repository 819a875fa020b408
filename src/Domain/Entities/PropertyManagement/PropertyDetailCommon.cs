/*
 * Models a property detail as an abstract base of scalar columns and foreign key ids, with three
 * kinds of subclass. The base covers location codes, size, a 2D plan, consent, messaging, state,
 * approval, sync and audit fields. PropertyDetailCommon adds one navigation per id, linked through
 * [ForeignKey] attributes that name the id property as a string. PropertyDetailCommonDto keeps the
 * same navigation names but uses concrete short DTO types in place of interfaces.
 * PropertyDetailCommonShortDto and PropertyDetailCommonModel add nothing. ParentPropertyDetailId
 * and the IPropertyDetail parent navigation let details nest inside other details.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Net.Mail;
using System.Text.Json.Serialization;
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Entities.AccreditationManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PropertyManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models;
using NpgsqlTypes;

namespace FenlaLin.Domain.Entities.PropertyManagement;

/// <summary>
/// Holds every persisted scalar, so all four subclasses share one column set. EntityKey returns the
/// constant 60005; the formation era base returns 60002, so each entity type here reports its own
/// fixed key.
/// </summary>
public abstract class PropertyDetailCommonBase   :  MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IPropertyDetail
{
    public override int EntityKey => 60005;

    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// A long is needed because 12 digits reach 999,999,999,999, well above int's limit of
    /// 2,147,483,647.
    /// </summary>
    public long? UPRN { get; set; } // 12-Digit Global Code
    public string Alpha3Code      { get; set; }
    /// <summary>
    /// Non-nullable, so an unset value reads back as 0 rather than null; the same holds for
    /// NumberOfSubobject and CurrentState.
    /// </summary>
    public int    AlphaNumericCode   { get; set; }
    public Guid? LocalAuthorityId   { get; set; }   // Local authorities are responsible for the areas in which it is located.
    public Guid? propertyFormationEraId  { get; set; }   // It refers to the period in which the building was constructed.
    public Guid? ElevationLevelId         { get; set; }   // It refers to the vertical positioning of a certain part of a building site, flat property, and so on. 
    /// <summary>
    /// Null marks a top-level detail with no parent.
    /// </summary>
    public Guid? ParentPropertyDetailId  { get; set; }   // The ID of the parent property detail, allowing a hierarchical structure (e.g. a building within a complex).
    public int NumberOfSubobject { get; set; }

    /// <summary>
    /// Nullable, so an unrecorded area or volume (null) stays distinct from a measured 0.
    /// </summary>
    public decimal? AreaSquareMeters   { get; set; }   // Stores the total area in square meters
    public decimal? VolumeCubicMeters  { get; set; }   // Stores the total volume in cubic meters
    
    public string Icon { get; set; } // Get and/or Set Icon  => ie: [type:jpg, png, svg, tGIF, Base64 etc]

    public InfographicType Infographic { get; set; } // ie: None, PNG, JPG, GIF, SVG, MP4, MPG, MPEG

    /// <summary>
    /// Uses Npgsql's native PostgreSQL polygon type, a list of plain points, not a NetTopologySuite
    /// geometry. Being a nullable struct, it is null when no plan is stored.
    /// </summary>
    public NpgsqlPolygon? SpacePlan2D { get; set; } // The spatial data element is used to store the 2D blueprint of a building in terms of its areal positional data on Earth's surface.

    /// <summary>
    /// PostgreSQL jsonb accepts only valid JSON text, so whatever is kept here, map data included,
    /// has to be serialised as JSON before saving.
    /// </summary>
    [Column(TypeName = "jsonb")] public string AdministrativeData { get; set; } // Can be an SVG data of a Map
    public Guid? PrivacyPolicyId { get; set; }
    public Guid? ProposerConsentId { get; set; }
    public Guid? ProposerId { get; set; }
    public long? ProposerKey  { get; set; }
    public Guid? TransactionConsentId { get; set; }
    public Guid? TransactionId { get; set; }
    public long? TransactionKey  { get; set; }
    public Guid? ObjectConsentId { get; set; }
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey  { get; set; }
    /// <summary>
    /// Free-form key/value bag stored as a single jsonb document, so extra attributes can be added
    /// without new columns.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object> ExtendedData { get; set; }
    /// <summary>
    /// The message routing fields (exchange, routing key, headers, type, priority, reply queue,
    /// persistence, expiry) are plain data on the row; this class attaches no behaviour to them.
    /// </summary>
    public string ExchangeName { get; set; }
    public string RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string MessageType { get; set; }
    public int? Priority { get; set; }
    public string ReplyToQueue { get; set; }
    public bool? IsPersisted { get; set; }
    /// <summary>
    /// Tagged timestamptz like ApprovedOn. It is nullable, so a record can carry no expiry at all.
    /// </summary>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; } // Optional expiration time
    public int? AccountingKey { get; set; }
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    /// <summary>
    /// bool? gives three states: null for no decision yet, then true or false. ApprovedOn and the
    /// ApprovedBy ids complete the approval record.
    /// </summary>
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }  // Specifies if the recording is accepted
    public Guid? ApprovedByEmployerId { get; set; }
    /// <summary>
    /// Version and SyncId are marked as identity columns, so the database assigns them on insert. A
    /// new object holds 0 in both until the saved values are read back.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable DateTime, so an instance that never sets it holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    // IsDownload
    //   1 => false => not downloaded yet => Default
    //   2 => true  => downloaded
    public bool IsDownload { get; set; }
    // IsDelta
    //   1 => false   => Default => All => flat-file (comma-separated) and database tables
    //   2 => true    => Synchronized data => Database table
    public bool IsDeltaServe { get; set; }
    /// <summary>
    /// Audit ids come in pairs for creation and modification, each by user, employee and employer;
    /// PropertyDetailCommon turns each into a navigation.
    /// </summary>
    public Guid? CreatedByUserId { get; set; }
    public Guid? ModifiedByUserId { get; set; }
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
}
/// <summary>
/// Each [ForeignKey] string must match an id property name exactly, including case. Renaming an id
/// property without updating its string breaks that relationship's mapping.
/// </summary>
public class PropertyDetailCommon : PropertyDetailCommonBase, IMainSubCategoryBaseEntity 
{
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }

    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore through different keys, so one
    /// detail can reference two subcategory rows.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore  SubCategory { get; set; }

    [ForeignKey("LocalAuthorityId")]
    public IAuthority LocalAuthority { get; set; }

    /// <summary>
    /// The lowercase spelling is used in the id, this navigation, the attribute string and the DTO
    /// property alike, so all four must change together.
    /// </summary>
    [ForeignKey("propertyFormationEraId")]
    public IPropertyFormationEra propertyFormationEra { get; set; }

    [ForeignKey("ElevationLevelId")]
    public IElevationLevel ElevationLevel { get; set; }

    /// <summary>
    /// Typed as the interface the base class implements, so the parent is another property detail
    /// and chains of parents form a hierarchy.
    /// </summary>
    [ForeignKey("ParentPropertyDetailId")]
    public IPropertyDetail ParentPropertyDetail { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// Each consent navigation pairs with the matching ProposerId, TransactionId or ObjectId fields
    /// on the base.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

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
    /// These navigations back the ApprovedByEmployeeId and ApprovedByEmployerId ids used with
    /// IsApproved and ApprovedOn.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer ApprovedByEmployer { get; set; }

    // IUserBase

    [ForeignKey("CreatedByUserId")]
    public IUser CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser ModifiedByUser { get; set; }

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
/// Mirrors the entity's navigation names one for one, replacing interface types with concrete short
/// DTO classes that can be created when reading data back.
/// </summary>
public class PropertyDetailCommonDto : PropertyDetailCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public FenlaLin.Domain.Entities.AccreditationManagement.AuthorityCommonShortDto LocalAuthority { get; set; }
    public PropertyFormationEraCommonShortDto propertyFormationEra { get; set; }
    public ElevationLevelCommonShortDto ElevationLevel { get; set; }
    /// <summary>
    /// PropertyDetailCommonShortDto declares no navigations itself, so a parent arrives as its
    /// scalar fields and ids, not with its own related records.
    /// </summary>
    public PropertyDetailCommonShortDto ParentPropertyDetail { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
    public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
/// <summary>
/// Short DTO and model add nothing to the base, so both carry only the scalar columns and ids.
/// </summary>
public class PropertyDetailCommonShortDto :  PropertyDetailCommonBase
{
}

public class PropertyDetailCommonModel : PropertyDetailCommonBase
{
}
