/*
 * Declares the column contract for a game team, with a subcategory, attendance limits, an icon, an
 * infographic and a privacy policy key. It inherits ITime but not IBaseTracker, IKey<Guid>,
 * ITimeDuration or IPrimaryDecisionBox. IGameTeamPlayer declares the same members.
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

public interface IGameTeam :
    IMainSubCategoryBaseEntityBase
    , IObjectAffiliation
    , ITransactionAffiliation
    , IEmployeeBase
    , ITime
    , IProposerAffiliation
    , IFlexDataRoute
    , ITransitRoute
    , ICorrelation
    , ITrack
    , IMassTransitRoute
    , ITransactionStatus
    , IStateFul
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
    /// MaxAttendees and MinAttendees are non-nullable ints, so each reads 0 until set, and no
    /// ordering between them is enforced here.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property, length: 255)]
    [ParamType(ParameterType.ObjectColumn)]
    int MaxAttendees { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property, length: 255)]
    [ParamType(ParameterType.ObjectColumn)]
    int MinAttendees { get; set; }

    /// <summary>
    /// Icon is a nullable string with no declared length.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    string? Icon { get; set; }

    /// <summary>
    /// Infographic has no attributes and starts at the enum's zero value.
    /// </summary>
    InfographicType Infographic { get; set; }

    /// <summary>
    /// The ID of the privacy policy associated with the entity. Nullable foreign key property.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.ForeignKey)]
    [ParamType(ParameterType.ObjectColumn, null, operandType: ParameterOperand.Relative | ParameterOperand.Inverse, typeof(ConsentCollection.PrivacyPolicy))]
    Guid? PrivacyPolicyId { get; set; }
}
