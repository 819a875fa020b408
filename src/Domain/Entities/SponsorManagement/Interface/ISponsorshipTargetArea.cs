/*
 * Declares the column contract for a sponsorship target area. Its members mirror ISponsorship,
 * minus CoordinatorId, CurrencyId, IsAmount and the attendance limits, plus ImagePath. Its
 * inheritance list adds IProprietorType and ISupplyChainBaseEntity to the same shared contracts.
 * Geometric members use the same Npgsql types and attribute flags as ISponsorship, so changing a
 * shape field in one contract leaves the other unchanged. An implementer supplies these properties
 * together with every inherited member.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;


namespace FenlaLin.Domain.Entities.SponsorManagement.Interface;

public interface ISponsorshipTargetArea :
    IMainSubCategoryBaseEntityBase
    , IObjectAffiliation
    , ITransactionAffiliation
    , IEmployeeBase
    , IProprietorType
    , IProposerAffiliation
    , IFlexDataRoute
    , ITransitRoute
    , ICorrelation
    , ITrack
    , IMassTransitRoute
    , ISupplyChainBaseEntity
    , ITransactionStatus
    , IStateFul
    , IPrimaryDecisionBox
    , IApprobationBase
    , IDataSynchronization
    , IVersion
    , IUserBase
{

    /// <summary>
    /// The nullable long subcategory key has a Lookup tag targeting Subcategory.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(Subcategory))]
    long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// SponseeId has no attributes, and null means unset.
    /// </summary>
    Guid? SponseeId { get; set; }

    /// <summary>
    /// NecessityConsentId has no attributes and sits beside NecessityId.
    /// </summary>
    Guid? NecessityConsentId { get; set; }

    Guid? NecessityId { get; set; }

    /// <summary>
    /// IsEssential is a nullable bool tagged as a lookup to BasicNeedCommon, with three states:
    /// null, true and false.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(BasicNeedCommon))]
    bool? IsEssential { get; set; }

    /// <summary>
    /// ImagePath is a plain nullable string with no column attributes and no declared length.
    /// </summary>
    string? ImagePath { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    string? Icon { get; set; }

    /// <summary>
    /// Infographic is a non-nullable enum, so it defaults to the enum's zero value.
    /// </summary>
    InfographicType Infographic { get; set; }

    Guid? BucketDetailConsentId { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(BucketDetailCommon))]
    Guid? BucketDetailAccessKeyId { get; set; }

    /// <summary>
    /// ArialPlan2D keeps the Match and External operand flags of the matching ISponsorship member.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn, null, ParameterOperand.Match | ParameterOperand.External)]
    NpgsqlPolygon? ArialPlan2D { get; set; }

    /// <summary>
    /// The GeoLocalRadius operand flags combine Match and Required.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn, null, ParameterOperand.Match | ParameterOperand.Required)]
    decimal? GeoLocalRadius { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    NpgsqlPoint? CenterPoint { get; set; }

    /// <summary>
    /// MaxDistance is an Npgsql line segment made of two points.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    NpgsqlLSeg? MaxDistance { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    string? AdministrativeData { get; set; }

    /// <summary>
    /// IsTransportHire and the two flags after it are nullable bools that are set independently of
    /// each other.
    /// </summary>
    bool? IsTransportHire { get; set; }
    bool? IsTravelService { get; set; }
    bool? IsFreightService { get; set; }

    /// <summary>
    /// The ID of the privacy policy associated with the entity. Nullable foreign key property.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.ForeignKey)]
    [ParamType(ParameterType.ObjectColumn, null, operandType: ParameterOperand.Relative | ParameterOperand.Inverse, typeof(ConsentCollection.PrivacyPolicy))]
    Guid? PrivacyPolicyId { get; set; }

}
