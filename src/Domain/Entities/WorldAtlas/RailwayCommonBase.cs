using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Attributes;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WorldAtlas;


/// <summary>
/// Abstract base for railway entries; it carries only scalar columns and keys, so variants deriving
/// from it share one column set and differ only in what navigation or nested shapes they add.
/// </summary>
public abstract class RailwayCommonBase : MainSubCategoryBaseEntity, IRailway
{
    /// <summary>
    /// Fixed key that identifies this entity kind; changing it changes how every railway row is
    /// told apart from other entity kinds.
    /// </summary>
    public override int EntityKey => 60713;



    #region -- Properties -- 

    public long? SubcategoryTypeId { get; set; }

    public string? ImagePath { get; set; }

    /// <summary>
    /// Icon can be an encoding string or a fontawesome class name or tailwind class name
    /// </summary>
    public string? Icon { get; set; }

    public InfographicType Infographic { get; set; }

    /// <summary>
    /// Stored as a native PostgreSQL polygon through Npgsql, so the column only maps on a
    /// PostgreSQL provider.
    /// </summary>
    public NpgsqlTypes.NpgsqlPolygon? ArialPlan2D { get; set; }

    /// <summary>
    /// Held as a raw string but typed jsonb, so PostgreSQL rejects text that is not valid JSON on
    /// save.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string? AdministrativeData { get; set; }

    #endregion -- Properties -- 


    #region --Affiliation-- 

    #region -- Transaction Terms--

    public Guid? PrivacyPolicyId { get; set; }

    #endregion -- Transaction Terms--


    #region ProposerConsent

    public Guid? ProposerConsentId { get; set; }

    #endregion ProposerConsent


    #region -- Purpose--

    /// <summary>
    /// Unique Id of this transaction
    /// 
    /// </summary>	
    public Guid? ProposerId { get; set; }
    public long? ProposerKey { get; set; }

    #endregion -- Purpose--


    #region -- TransactionWith--

    public Guid? TransactionConsentId { get; set; }

    /// <summary>
    /// Transaction will be with this entity or user account profile, it can be personal or buissness
    /// </summary>
    public Guid? TransactionId { get; set; }
    public long? TransactionKey { get; set; }

    #endregion -- TransactionWith--


    #region -- ObjectCondition--

    public Guid? ObjectConsentId { get; set; }


    /// <summary>
    /// Information of who i am and what information i am sharing about myself, partially, full and absolutly no information.
    /// 
    /// </summary>	
    public Guid? ObjectId { get; set; }
    public long? ObjectAffiliationKey { get; set; }

    #endregion -- ObjectCondition--


    #region -- Time --

    /// <summary>
    /// The DataType attribute only tags the value; the column type comes from the provider mapping
    /// for DateTimeOffset.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }

    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }

    /// <summary>
    /// Timezone lanand (Country, State/Region, City)
    /// 
    /// </summary>
    public string? TimeZoneId { get; set; }

    /// <summary>
    /// if IsAllDayEvent is True then must have IsTimeSchedule false and each startDateTime, endDateTime is on 12:00AM i.e., StartDate, EndDate naming may be betterm for this kind of issue but I don't want to create seperate class for it.
    /// 
    /// </summary>	
    public bool IsAllDayEvent { get; set; }

    /// <summary>
    /// These sit next to StartDateTime and EndDateTime with nothing here keeping the two pairs in
    /// step; whoever writes one pair has to set the other.
    /// </summary>
    public DateTimeOffset? StartUtc { get; set; }
    public DateTimeOffset? EndUtc { get; set; }

    #endregion -- Time --


    #region -- FlexData --

    /// <summary>
    /// Transit App will take care on what information should be display for each user independently.
    /// 
    /// </summary>	
    [Column(TypeName = "jsonb")]
    public string? Route { get; set; }

    public NpgsqlTypes.NpgsqlPoint? StartLocation { get; set; }

    public NpgsqlTypes.NpgsqlPoint? CurrentLocation { get; set; }

    public NpgsqlTypes.NpgsqlPoint? EndLocation { get; set; }

    /// <summary>
    /// Kept as a line segment between two points rather than a number, so any length has to be
    /// worked out from its end points.
    /// </summary>
    public NpgsqlTypes.NpgsqlLSeg? Distance { get; set; }

    public Guid? GeoLocationId { get; set; }

    /// <summary>
    /// A dictionary mapped to jsonb; values come back from JSON, so a number or nested object may
    /// not return as the same CLR type it was saved as.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object?>? ExtendedData { get; set; }

    #endregion -- FlexData --


    #region -- Route -- -- MassTransit --

    #region RequestRoute

    /// <summary>
    ///  A name for which exchange to publish the message on. Can be empty to use either the double colon operator (:: in the path) to use the default exchange, or to use a topic or other modules exchange object
    /// </summary>
    /// <example>Exchange:WriteOnly</example>
    public string? ExchangeName { get; set; }

    /// <summary>
    /// the routing key of the message.
    /// </summary>
    /// <example>DoorA.DoorB.DoorC.DoorD</example>
    public string? RoutingKey { get; set; }

    /// <summary>
    /// this is a d header section we shoud distribute host like transit | aes | melvolin | etc note: personal headers eg: ABC=1234567890 can be passed as query string like "?key=value" in uri
    /// </summary>
    public string? Headers { get; set; }

    public string? MessageType { get; set; }

    /// <summary>
    /// calue between 0 and 10 have to make sure transaction consent is ok if this possibility is there only consent should be provided then.
    /// </summary>
    public int? Priority { get; set; }
    public string? ReplyToQueue { get; set; }

    #endregion

    #region ResponseRoute

    /// <summary>
    /// Who will serve the request
    /// 
    /// </summary>
    public bool? IsPersisted { get; set; }

    /// <summary>
    /// Note for dev: one command can send multiple queries, so please use last query expired date or take a empty tables to make it last for transit so if any operation not done with set interval it will be void and go to deadletterqueue
    /// </summary>
    /// <example>2024-01-03T19:51:48.186Z</example>
    [DataType("timestamptz")]
    public DateTime? ExpirationTime { get; set; }


    /// <summary>
    /// Accounting offload
    /// 
    /// </summary>
    public int? AccountingKey { get; set; }

    /// <summary>
    /// Request is arrived from another system as eternal
    /// 
    /// </summary>
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }
    public Guid? TrackingNumber { get; set; }
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    /// <summary>
    /// Non-nullable, so a new entry starts at 0 unless set.
    /// </summary>
    public int CurrentState { get; set; }

    #endregion

    #endregion 


    #endregion --Affiliation--


    #region --Status --

    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    /// <summary>
    /// Non-nullable enum, so an unset entry holds the enum's zero value.
    /// </summary>
    public Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }

    public bool? IsApproved { get; set; }

    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }

    public Guid? ApprovedByEmployeeId { get; set; }

    public Guid? ApprovedByEmployerId { get; set; }

    #endregion -- Status --


    #region System Values

    /// <summary>
    /// Track if data is new or has changed. This value is set and retrieved from the data server. It is also useful to support a server gere optimistic concurrency strategy.    
    /// 
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }

    /// <summary>
    /// Track to make sure all data are synchronize and is on current frame work
    /// 
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }

    /// <summary>
    /// Status need to be have if this data should interact on local channel
    /// 
    /// </summary>
    public bool IsBroadcast { get; set; }

    /// <summary>
    /// Track timestamp when change was made
    /// 
    /// </summary>
    public DateTime Timestamp { get; set; }

    /// <summary>
    /// Rapawed Interaction Status
    /// 
    /// </summary>
    public bool IsDownload { get; set; }

    /// <summary>
    /// SyncFusion Interaction
    /// 
    /// </summary>
    public bool IsDeltaServe { get; set; }

    public Guid? CreatedByUserId { get; set; }

    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }

    public Guid? CreatedByEmployerId { get; set; }

    public Guid? ModifiedByEmployeeId { get; set; }

    public Guid? ModifiedByEmployerId { get; set; }

    #endregion System Values
}
