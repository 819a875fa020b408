/*
 * Holds the scalar columns shared by the locator entity and its DTO and model types: subcategory
 * type and display settings, consent and affiliation ids, message routing fields, correlation and
 * supply chain ids, proprietor flags, status, approval, sync and audit values. Relationships
 * appear here only as id properties, and the derived entity adds the navigations that use them.
 * Most values are nullable so an unset field stays null, while the non-nullable ones start at
 * their type's default or at the value given in the declaration.
 */
#pragma warning disable 1591
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CategoryManagement;


public abstract class SubCategoryLocatorCommonBase : MainSubCategoryBaseEntity, ISubCategoryLocator
{
    /// <summary>
    /// NotMapped keeps EntityKey out of the table; it returns a fixed number for this type, and the
    /// mapper base returns 20730, so the two types report different keys.
    /// </summary>
    [NotMapped]
    public override int EntityKey => 20729;
    
    public long? SubcategoryTypeId { get; set; }    
    /// <summary>
    /// IsSystemSupply and the other bool? flags are three-state: null means not set, which code
    /// must treat apart from false.
    /// </summary>
    public bool? IsSystemSupply { get; set; } = null;    
    
    public string? Icon { get; set; }

    
    public InfographicType Infographic { get; set; }

    public CardView CardView { get; set; }

    /// <summary>
    /// The jsonb column type makes PostgreSQL store GUI as parsed JSON, so the string must be valid
    /// JSON text or the write is rejected.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? GUI { get; set; }


    // IPrivacyPolicyId Interface
    public Guid? PrivacyPolicyId { get; set; }


    // IConsentId Interface
    public Guid? ProposerConsentId { get; set; }


    // IProposerAffiliation Interface
    public Guid? ProposerId { get; set; }

    /// <summary>
    /// Each affiliation pairs a Guid id with a long key in separate columns; nothing in this class
    /// keeps the two in step.
    /// </summary>
    public long? ProposerKey { get; set; }


    // ITransactionConsentId Interface
    public Guid? TransactionConsentId { get; set; }


    // ITransactionAffiliation Interface
    public Guid? TransactionId { get; set; }

    public long? TransactionKey { get; set; }


    // IObjectConsentId Interface
    public Guid? ObjectConsentId { get; set; }


    // IObjectAffiliation Interface
    public Guid? ObjectId { get; set; }

    public long? ObjectAffiliationKey { get; set; }




    // IFlexData Route
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    
    // ITransitRoute
    public string? ExchangeName { get; set; }
    /// <summary>
    /// The routing fields are plain nullable values with no checks; Headers is one string, so any
    /// structure inside it is defined only by the code that writes and reads it.
    /// </summary>
    public string? RoutingKey { get; set; }
    public string? Headers { get; set; }
    public string? MessageType { get; set; }
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }
    
    // IMassTransitRoute
    public bool? IsPersisted { get; set; }
    
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }


    public int? AccountingKey { get; set; }

    // ICorrelation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }


    // Supply Chain 
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }


    // IProprietorType
    public bool? IsProducer { get; set; } = null;
    public bool? IsDistributor { get; set; } = null;
    public bool? IsRetailer { get; set; } = null;
    public bool? IsCustomer { get; set; } = null;
    public bool? IsSystem { get; set; } = null;
    public bool? IsTrader { get; set; } = null;
    public bool? IsSponsor { get; set; } = null;
    public bool? IsPublicBody { get; set; } = null;


    // ITransactionStatus
    public int CurrentState { get; set; }
    /// <summary>
    /// CurrentState is a non-nullable int that starts at 0, while the status ids are nullable and
    /// start null, so a new row has a state value but no status link.
    /// </summary>
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }


    // IStateFul
    public Certification Certification { get; set; }

    // IApprobarionBase
    public bool? IsRequisite { get; set; } = null;
    public bool? IsApproved { get; set; } = null;
    
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    
    public Guid? ApprovedByEmployeeId { get; set; }
    
    public Guid? ApprovedByEmployerId { get; set; }


    // IVersion 
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }


    // IDataSynchronation
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }


    // IDataSynchronation
    public bool IsBroadcast { get; set; } = false;
    /// <summary>
    /// Timestamp has no initializer and is not nullable, so an unset value is DateTime.MinValue;
    /// the three sync flags beside it start false.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; } = false;
    public bool IsDeltaServe { get; set; } = false;


    // IEmployeeBase
    public Guid? CreatedByEmployeeId { get; set; }
    public Guid? CreatedByEmployerId { get; set; }
    public Guid? ModifiedByEmployeeId { get; set; }
    public Guid? ModifiedByEmployerId { get; set; }
    
    /// <summary>
    /// These three defaults are assigned at construction, so a new instance starts with them; a row
    /// read from the database replaces them with its stored values.
    /// </summary>
    public NextNode NextNode { get; set; } = NextNode.WizLoop;
    public UiComponent UiComponent { get; set; } = UiComponent.MergeComponent;
    public DataDisplay DataDisplay { get; set; } = DataDisplay.MultiView;
}
#pragma warning restore 1591
