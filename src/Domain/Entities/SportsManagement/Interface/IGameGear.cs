/*
 * Declares the smallest game-side column contract, with a subcategory, a thumbnail image, an icon,
 * an infographic and a privacy policy key. It inherits ITime but not ITimeDuration, unlike
 * IGameApparatus, IGameFormat and IGameOfficial, and it keeps IBaseTracker, IKey<Guid> and
 * IPrimaryDecisionBox. An implementer supplies these members plus every inherited one.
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

public interface IGameGear :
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
    , ITime
    , IFlexDataRoute
    , ITransitRoute
    , IMassTransitRoute
    , ITransactionStatus
    , IPrimaryDecisionBox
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
    /// Thumbnail is a nullable byte array held in the entity as a Property column, and null means
    /// no image.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    byte[]? Thumbnail { get; set; }

    /// <summary>
    /// Icon is a nullable string with no declared length.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    string? Icon { get; set; }

    /// <summary>
    /// Infographic is a non-nullable enum with no attributes, defaulting to the enum's zero value.
    /// </summary>
    InfographicType Infographic { get; set; }

    /// <summary>
    /// The ID of the privacy policy associated with the entity. Nullable foreign key property.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.ForeignKey)]
    [ParamType(ParameterType.ObjectColumn, null, operandType: ParameterOperand.Relative | ParameterOperand.Inverse, typeof(ConsentCollection.PrivacyPolicy))]
    Guid? PrivacyPolicyId { get; set; }

}
