/*
 * Declares the column contract for a sponsorship record. It combines seventeen shared contracts
 * with its own members: lookups, consent keys, attendance limits, PostgreSQL geometric shape
 * fields and a privacy policy key. Some members carry EntityColumn and ParamType attributes, which
 * give their column kind and, for lookups, the type they resolve against. Members without
 * attributes, such as CoordinatorId, only declare the property. An implementing class must supply
 * every property here plus all members of the inherited contracts.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.AccountManagement;

namespace FenlaLin.Domain.Entities.SponsorManagement.Interface;

/// <summary>
/// The inheritance list matches ISponsorshipTargetArea's, except that ISponsorshipTargetArea also
/// takes IProprietorType and ISupplyChainBaseEntity.
/// </summary>
public interface ISponsorship :
    IMainSubCategoryBaseEntityBase
    , IObjectAffiliation
    , ITransactionAffiliation
    , IEmployeeBase
    , IProposerAffiliation
    , IFlexDataRoute
    , ITransitRoute
    , ICorrelation
    , ITrack
    , IMassTransitRoute
    , ITransactionStatus
    , IStateFul
    , IPrimaryDecisionBox
    , IApprobationBase
    , IDataSynchronization
    , IVersion
    , IUserBase
{

    /// <summary>
    /// The subcategory key is a nullable long, unlike the Guid keys below, and the Lookup tag names
    /// Subcategory as its target type.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(Subcategory))]
    long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// CoordinatorId has no column attributes, and null means no coordinator is set.
    /// </summary>
    Guid? CoordinatorId { get; set; }
    /// <summary>
    /// SponseeId has no attributes, and null means unset.
    /// </summary>
    Guid? SponseeId { get; set; }
    /// <summary>
    /// NecessityConsentId is paired with NecessityId and has no attributes.
    /// </summary>
    Guid? NecessityConsentId { get; set; }

    Guid? NecessityId { get; set; }

    /// <summary>
    /// IsEssential is a nullable bool that still carries a Lookup tag pointing at BasicNeedCommon.
    /// Null, true and false are three distinct states.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(BasicNeedCommon))]
    bool? IsEssential { get; set; }

    /// <summary>
    /// CurrencyId has no attributes, while IsAmount, which follows it, is the member tagged with
    /// CurrencyCommon.
    /// </summary>
    Guid? CurrencyId { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(CurrencyCommon))]
    bool? IsAmount { get; set; }

    /// <summary>
    /// MaxAttendees and MinAttendees are non-nullable ints, so an unset value reads as 0, not null.
    /// Nothing in this contract keeps the minimum below the maximum.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int MaxAttendees { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int MinAttendees { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    string? Icon { get; set; }

    /// <summary>
    /// Infographic is a non-nullable enum with no attributes, so it starts at the enum's zero
    /// value.
    /// </summary>
    InfographicType Infographic { get; set; }
    Guid? BucketDetailConsentId { get; set; }

    /// <summary>
    /// BucketDetailAccessKeyId is the tagged lookup to BucketDetailCommon, and
    /// BucketDetailConsentId above it has no attributes.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(BucketDetailCommon))]
    Guid? BucketDetailAccessKeyId { get; set; }

    /// <summary>
    /// ArialPlan2D is an Npgsql PostgreSQL polygon. Its ParamType combines the Match and External
    /// operand flags with a bitwise OR and passes null as the target type.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn, null, ParameterOperand.Match | ParameterOperand.External)]
    NpgsqlPolygon? ArialPlan2D { get; set; }

    /// <summary>
    /// GeoLocalRadius pairs Match with Required instead of External. As a nullable decimal it can
    /// still hold null at the property level.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn, null, ParameterOperand.Match | ParameterOperand.Required)]
    decimal? GeoLocalRadius { get; set; }

    /// <summary>
    /// CenterPoint is an Npgsql point, which is a pair of doubles.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    NpgsqlPoint? CenterPoint { get; set; }

    /// <summary>
    /// MaxDistance is an Npgsql line segment, defined by two points.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    NpgsqlLSeg? MaxDistance { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    string? AdministrativeData { get; set; }


    #region Property related to ISponsorshipTargetArea
    /// <summary>
    /// IsTransportHire, IsTravelService and IsFreightService are declared with the same names and
    /// types in ISponsorshipTargetArea. Each is a nullable bool that is set independently of the
    /// others.
    /// </summary>
    bool? IsTransportHire { get; set; }
    bool? IsTravelService { get; set; }
    bool? IsFreightService { get; set; }
    #endregion Property related to ISponsorshipTargetArea


    /// <summary>
    /// The ID of the privacy policy associated with the entity. Nullable foreign key property.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.ForeignKey)]
    [ParamType(ParameterType.ObjectColumn, null, operandType: ParameterOperand.Relative | ParameterOperand.Inverse, typeof(ConsentCollection.PrivacyPolicy))]
    Guid? PrivacyPolicyId { get; set; }

}
