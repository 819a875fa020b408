/*
 * Describes a formation era category with an abstract base: an optional time span plus icon and
 * infographic data. It also carries the same consent, messaging, state, approval, sync and audit
 * columns as the property detail base. It implements IPropertyFormationEra, the type of
 * PropertyDetailCommon's propertyFormationEra navigation, so a property detail links to an era
 * through propertyFormationEraId. Only id columns appear here, with no navigation properties, so
 * related records are held by key alone.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PropertyManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.PropertyManagement;

public abstract class PropertyFormationEraCommonBase               // formation Era Category  ie The Greek Revival-----1747-1837///TGR
    : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase, IPropertyFormationEra
{
    /// <summary>
    /// Returns the fixed key 60002, distinct from the 60005 that the property detail base returns.
    /// </summary>
    public override int EntityKey => 60002;

    public      long?     SubcategoryTypeId                            { get; set; }
    /// <summary>
    /// Both ends are nullable, so an era can be open on either side. Nothing in this class compares
    /// them, so keeping From before To is up to callers.
    /// </summary>
    [DataType("timestamptz")]
    public      DateTime? FormationEraFrom                             { get; set; }
    [DataType("timestamptz")]
    public      DateTime? FormationEraTo                               { get; set; }
    /// <summary>
    /// Base64 needs 4 characters per 3 bytes, so a 3,000-byte image becomes a 4,000-character
    /// string.
    /// </summary>
    public      string    Icon                                         { get; set; } // Stores the icon data as a Base64 string
    public      InfographicType Infographic                            { get; set; } // ie None, PNG, JPG, GIF, SVG, MP4, MPG, MPEG
    
    /// <summary>
    /// For each of proposer, transaction and object there is a consent id, a Guid id and a long
    /// key, all optional.
    /// </summary>
    public      Guid?           PrivacyPolicyId                                      { get; set; }
    public      Guid?           ProposerConsentId                                    { get; set; }
    public      Guid?           ProposerId                                           { get; set; }
    public      long?           ProposerKey                                          { get; set; }
    public      Guid?           TransactionConsentId                                 { get; set; }
    public      Guid?           TransactionId                                        { get; set; }
    public      long?           TransactionKey                                       { get; set; }
    public      Guid?           ObjectConsentId                                      { get; set; }
    public      Guid?           ObjectId                                             { get; set; }
    public      long?           ObjectAffiliationKey                                 { get; set; }
    /// <summary>
    /// Extra attributes live in one jsonb document, so new fields need no schema change.
    /// </summary>
    [Column(TypeName = "jsonb")] public Dictionary<string, object>  ExtendedData     { get; set; }
    /// <summary>
    /// Message routing fields are stored as plain row data; nothing in this class reads them.
    /// </summary>
    public      string          ExchangeName                                         { get; set; }
    public      string          RoutingKey                                           { get; set; }
    public      string?         Headers                                              { get; set; }
    public      string          MessageType                                          { get; set; }
    public      int?            Priority                                             { get; set; }
    public      string          ReplyToQueue                                         { get; set; }
    public      bool?           IsPersisted                                          { get; set; }
    [DataType("timestamptz")]
    public      DateTime?       ExpirationTime                                       { get; set; } // Optional expiration time
    public      int?            AccountingKey                                        { get; set; }
    public      Guid?           ParentCorrelationId                                  { get; set; }
    public      Guid?           CorrelationId                                        { get; set; }
    public      Guid?           TrackingNumber                                       { get; set; }
    public      Guid?           ActionId                                             { get; set; }
    public      Guid?           EventId                                              { get; set; }
    public      Guid?           ActivityId                                           { get; set; }
    public      Guid?           ContractId                                           { get; set; }
    /// <summary>
    /// Non-nullable int, so it reads 0 when unset, separate from the optional CurrentStatusId link.
    /// </summary>
    public      int             CurrentState                                         { get; set; }
    public      Guid?           CurrentStatusId                                      { get; set; }
    public      Guid?           CurrentCommStatusId                                  { get; set; }
    public      Certification   Certification                                        { get; set; }
    public      bool?           IsRequisite                                          { get; set; }
    /// <summary>
    /// Nullable, so null means no approval decision yet, while true or false record one; ApprovedOn
    /// and the ApprovedBy ids hold the details.
    /// </summary>
    public      bool?           IsApproved                                           { get; set; }
    [DataType("timestamptz")]
    public      DateTime?       ApprovedOn                                           { get; set; }
    public      Guid?           ApprovedByEmployeeId                                 { get; set; }  // Specifies if the recording is accepted
    public      Guid?           ApprovedByEmployerId                                 { get; set; }
    /// <summary>
    /// Both are identity columns filled by the database on insert, so new objects show 0 until the
    /// saved values are read back.
    /// </summary>
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public      int             Version                                              { get; set; }
    [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
    public      int             SyncId                                               { get; set; }
    public bool IsBroadcast { get; set; }
    /// <summary>
    /// Non-nullable, so it holds DateTime.MinValue unless set.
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
    /// Audit links are held as ids only; unlike PropertyDetailCommon, no navigation properties are
    /// declared for them here.
    /// </summary>
    public      Guid?                 CreatedByUserId                                { get; set; }
    public      Guid?                 ModifiedByUserId                               { get; set; }
    public      Guid?                 CreatedByEmployeeId                            { get; set; }
    public      Guid?                 CreatedByEmployerId                            { get; set; }
    public      Guid?                 ModifiedByEmployeeId                           { get; set; }
    public      Guid?                 ModifiedByEmployerId                           { get; set; }
}
