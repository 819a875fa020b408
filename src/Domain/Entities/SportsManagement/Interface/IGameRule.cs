/*
 * Declares the column contract for a game rule, with a sport reference, a game id, a message with
 * a lingo key, an icon and an infographic. Its inheritance list is identical to IGamePrizeAward's.
 * SportId is tagged ForeignKey with the same Relative and Inverse operand flags used for
 * PrivacyPolicyId, and not as a Lookup.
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
/// IPrimaryDecisionBox is included here, as in IGamePrizeAward, but time and key contracts are not.
/// </summary>
public interface IGameRule :
    IMainSubCategoryBaseEntityBase
    , IObjectAffiliation
    , ITransactionAffiliation
    , IEmployeeBase
    , IFlexDataRoute
    , ITransitRoute
    , IProposerAffiliation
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
    /// The nullable long subcategory key is a Lookup targeting Subcategory.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(Subcategory))]
    long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// These attributes name the sport type as the target of
    /// SportId; they govern how this column is resolved.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.ForeignKey)]
    [ParamType(ParameterType.ObjectColumn, null, operandType: ParameterOperand.Relative | ParameterOperand.Inverse, typeof(SportCommon))]
    Guid? SportId { get; set; }

    /// <summary>
    /// GameId has no attributes and is null when the rule is not tied to a game.
    /// </summary>
    Guid? GameId { get; set; }

    /// <summary>
    /// Message has a declared length of 255 and is paired with the nullable MessageLingoKey.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property, length: 255)]
    [ParamType(ParameterType.ObjectColumn)]
    string? Message { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int? MessageLingoKey { get; set; }

    /// <summary>
    /// Icon is a nullable string without a declared length.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    string? Icon { get; set; }

    /// <summary>
    /// Infographic has no attributes and defaults to the enum's zero value.
    /// </summary>
    InfographicType Infographic { get; set; }

    /// <summary>
    /// The ID of the privacy policy associated with the entity. Nullable foreign key property.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.ForeignKey)]
    [ParamType(ParameterType.ObjectColumn, null, operandType: ParameterOperand.Relative | ParameterOperand.Inverse, typeof(ConsentCollection.PrivacyPolicy))]
    Guid? PrivacyPolicyId { get; set; }
}
