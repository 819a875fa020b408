/*
 * Defines the shared columns for recorded sport data. These are optional keys to the sport, game,
 * format, tournament, team match and contest it belongs to, a quantity and a jsonb payload. It
 * also repeats the consent, scheduling, location, message-routing, state, approval,
 * synchronisation and audit fields of SportContestCommonBase. The class is abstract and declares
 * no navigation properties, so every link here is a bare id that a subclass or query has to
 * resolve.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using AutoMapper;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.AgroManagement;
using FenlaLin.Domain.Entities.AgroManagement.Interface;
using NpgsqlTypes;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.SportsManagement;

public abstract class SportDataCommonBase : MainSubCategoryBaseEntity, ISportData
{
    //EntityNumbr
    public override int EntityKey { get { return 20211; } }

    public long? SubcategoryTypeId { get; set; }
    
    /// <summary>
    /// Each of these keys is optional and independent; nothing here checks that the game, format,
    /// tournament, team match and contest ids belong together.
    /// </summary>
    public Guid? SportId { get; set; }
    
    public Guid? GameId { get; set; }
    
    public Guid? FormatId { get; set; }
    
    public Guid? TournamentId { get; set; }
    
    public Guid? TeamMatchId { get; set; }
    
    public Guid? ContestId { get; set; }

    
    
    /// <summary>
    /// UnitQuantity is a non-nullable int, so it reads 0 when never set.
    /// </summary>
    public int UnitQuantity {get;set;}
    /// <summary>
    /// ContestData is stored as PostgreSQL jsonb, so a non-null string must be valid JSON or the
    /// write is rejected.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public string ContestData { get; set; }
    
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    
    
    
    
    /// <summary>
    /// Same three consent triples as in SportContestCommonBase: a consent id, a Guid id and a long
    /// key each for proposer, transaction and object.
    /// </summary>
    public Guid? PrivacyPolicyId { get; set; }
    
    //Typically User
    public Guid? ProposerConsentId { get; set; }
    //Typically OrganizationBranch
    public Guid? ProposerId { get; set; }
    //Typically OrganizationContactAddress
    public long? ProposerKey { get; set; }
    
    public Guid? TransactionConsentId { get; set; }
    //Typically StoreCart
    public Guid? TransactionId { get; set; }
    //Typically StoreCartItem
    public long? TransactionKey { get; set; }

    public Guid? ObjectConsentId { get; set; }
    //Typically StoreItem
    public Guid? ObjectId { get; set; }
    //SportEvent,SportResult
    public long? ObjectAffiliationKey { get; set; }
    
   

    
    #region Diagnose/Consultation
    /// <summary>
    /// Start and end appear both as DateTimeOffset values and as StartUtc/EndUtc with a TimeZoneId.
    /// Nothing in the class keeps the two pairs consistent.
    /// </summary>
    [DataType("timestamptz")]
    public DateTimeOffset? StartDateTime { get; set; }
    [DataType("timestamptz")]
    public DateTimeOffset? EndDateTime { get; set; }
    
    
    
    public string TimeZoneId {get;set;}
    public bool IsAllDayEvent {get;set;}
    public DateTimeOffset? StartUtc {get;set;}
    public DateTimeOffset? EndUtc {get;set;}
    [Column(TypeName = "jsonb")]
    public string Route { get; set; }
    public NpgsqlPoint? StartLocation { get; set; }
    public NpgsqlPoint? CurrentLocation { get; set; }
    public NpgsqlPoint? EndLocation { get; set; }
    /// <summary>
    /// Distance is a segment between two points, not a number.
    /// </summary>
    public NpgsqlLSeg? Distance { get; set; }
    public Guid? GeoLocationId { get; set; }
    /// <summary>
    /// ExtendedData is a free-form dictionary stored as jsonb; its values must be serialisable to
    /// JSON.
    /// </summary>
    [Column(TypeName = "jsonb")]
    public Dictionary<string, object>? ExtendedData { get; set; }
    #region MassTransit
    /// <summary>
    /// Message-routing fields are stored values only; no code in this class sends or receives
    /// messages.
    /// </summary>
    public string ExchangeName {get;set;}
    public string RoutingKey {get;set;}
    public string Headers {get;set;}
    public string MessageType {get;set;}
    public int? Priority {get;set;}
    public string ReplyToQueue {get;set;}
    public bool? IsPersisted {get;set;}
    [DataType("timestamptz")]
    public DateTime? ExpirationTime {get;set;}

    public int? AccountingKey { get; set; }
    #endregion
    #endregion
    
    
    //ICorrelation
    public Guid? ParentCorrelationId { get; set; }
    public Guid? CorrelationId { get; set; }

    //ITrack
    public Guid? TrackingNumber { get; set; }
    //IStateFul:[Status]
    public Guid? ActionId { get; set; }
    
    
    public Guid? EventId { get; set; }
    
    public Guid? ActivityId { get; set; }
    
    
    public Guid? ContractId { get; set; }
    
    /// <summary>
    /// CurrentState defaults to 0 and Certification to the enum's zero value when not set, since
    /// neither is nullable.
    /// </summary>
    public int CurrentState { get; set; }
    
    public Guid? CurrentStatusId { get; set; }
    
    public Guid? CurrentCommStatusId { get; set; }
    
    public Enums.Certification Certification { get; set; }
    public bool? IsRequisite { get; set; }
    //IApprobationBase
    public bool? IsApproved { get; set; }
    [DataType("timestamptz")]
    public DateTime? ApprovedOn { get; set; }
    public Guid? ApprovedByEmployeeId { get; set; }
    
    public Guid? ApprovedByEmployerId { get; set; }
    
    #region "Melvolin-Services DataSynchronization"
    /// <summary>
    /// Version and SyncId are marked database-generated on insert; leave them at zero when adding a
    /// row so the database supplies them.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int Version { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public int SyncId { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Timestamp is a non-nullable DateTime; unset, it holds DateTime.MinValue.
    /// </summary>
    public DateTime Timestamp { get; set; }
    public bool IsDownload { get; set; }
    public bool IsDeltaServe { get; set; }
    #endregion


    #region "User/Employee[Tracking:CreatedBy]"
    public Guid? CreatedByUserId { get; set; }
    
    public Guid? ModifiedByUserId { get; set; }

    public Guid? CreatedByEmployeeId { get; set; }
    
    public Guid? CreatedByEmployerId { get; set; }
    
    public Guid? ModifiedByEmployeeId { get; set; }
    
    public Guid? ModifiedByEmployerId { get; set; }
    #endregion
    
    /// <summary>
    /// UoMId is an optional Guid with no navigation or foreign key attribute in this class.
    /// </summary>
    public Guid? UoMId { get; set; }
}
