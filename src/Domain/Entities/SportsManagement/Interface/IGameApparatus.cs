/*
 * Declares the column contract for an apparatus used in a game. It records which apparatus, how
 * many, whether it is hired or installed, and inbound and outbound link ids with a message and its
 * lingo key. Besides the common contracts it inherits IBaseTracker, IKey<Guid>, ITimeDuration and
 * ITime, so an implementer also exposes a Guid key and those time members. Only some members carry
 * EntityColumn and ParamType attributes, and the rest only declare properties.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.SportsManagement.Interface;

/// <summary>
/// This inheritance list matches IGame's, and it leaves out the IPrimaryDecisionBox that
/// IGameFormat and IGameGear take.
/// </summary>
public interface IGameApparatus :
    IMainSubCategoryBaseEntityBase
    , IObjectAffiliation
    , ITransactionAffiliation
    , IEmployeeBase
    , IProposerAffiliation
    , IBaseTracker
    , IKey<Guid>
    , ICorrelation
    , ITrack
    , IVersion
    , IStateFul
    , ITimeDuration
    , ITime
    , IFlexDataRoute
    , ITransitRoute
    , IMassTransitRoute
    , ITransactionStatus
    , IApprobationBase
    , IDataSynchronization
    , IUserBase
{
    /// <summary>
    /// The nullable long subcategory key is a Lookup targeting Subcategory.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(Subcategory))]
    long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// ApparatusConsentId has no attributes, and ApparatusId below it is the tagged lookup to
    /// SportApparatusCommon.
    /// </summary>
    Guid? ApparatusConsentId { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(SportApparatusCommon))]
    Guid? ApparatusId { get; set; }

    /// <summary>
    /// NumberOfApparatus is a non-nullable int with no attributes, so an unset count reads as 0.
    /// </summary>
    int NumberOfApparatus { get; set; }

    /// <summary>
    /// آیا استئجاری هست
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    bool? IsHired { get; set; }
    /// <summary>
    /// آیا نصب شده
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    bool? IsInstalled { get; set; }

    /// <summary>
    /// LinkInId and LinkOutId are nullable longs without attributes here, whereas IGameFormat tags
    /// its LinkInId and LinkOutId.
    /// </summary>
    long? LinkInId { get; set; }

    long? LinkOutId { get; set; }

    /// <summary>
    /// LinkingMessage declares a length of 255 in its attribute.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property, length: 255)]
    [ParamType(ParameterType.ObjectColumn)]
    string? LinkingMessage { get; set; }

    /// <summary>
    /// LinkingMessageLingoKey is nullable, so the message can exist without a key.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int? LinkingMessageLingoKey { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    string? Icon { get; set; }

    /// <summary>
    /// Infographic is a non-nullable enum, defaulting to the enum's zero value.
    /// </summary>
    InfographicType Infographic { get; set; }

    /// <summary>
    /// The ID of the privacy policy associated with the entity. Nullable foreign key property.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.ForeignKey)]
    [ParamType(ParameterType.ObjectColumn, null, operandType: ParameterOperand.Relative | ParameterOperand.Inverse, typeof(ConsentCollection.PrivacyPolicy))]
    Guid? PrivacyPolicyId { get; set; }

}
