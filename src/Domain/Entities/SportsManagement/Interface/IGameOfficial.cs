/*
 * Declares the column contract for an official assigned to a game, with a lookup to the official,
 * a per-game official number and attendance limits. Its inheritance list matches IGameFormat's,
 * including IBaseTracker, IKey<Guid>, ITimeDuration, ITime and IPrimaryDecisionBox. Tagged members
 * carry EntityColumn and ParamType attributes, and Infographic has none.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.ClientManagement;


namespace FenlaLin.Domain.Entities.SportsManagement.Interface;

public interface IGameOfficial :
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
    /// OfficialId resolves against AdvisorCommon, not a type named after officials, and is null
    /// when no official is linked.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(AdvisorCommon))]
    Guid? OfficialId { get; set; }

    /// <summary>
    /// GameOfficialNo is a non-nullable int, so it reads 0 until set.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int GameOfficialNo { get; set; }

    /// <summary>
    /// MaxAttendees and MinAttendees default to 0, and no ordering between them is enforced here.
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
    /// Infographic has no attributes, and its default is the enum's zero value.
    /// </summary>
    InfographicType Infographic { get; set; }

    /// <summary>
    /// The ID of the privacy policy associated with the entity. Nullable foreign key property.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.ForeignKey)]
    [ParamType(ParameterType.ObjectColumn, null, operandType: ParameterOperand.Relative | ParameterOperand.Inverse, typeof(ConsentCollection.PrivacyPolicy))]
    Guid? PrivacyPolicyId { get; set; }
}
