/*
 * Declares the column contract for a player in a game, linking a user id and an employee lookup to
 * a subcategory, icon, infographic and privacy policy. It inherits ITime but not IBaseTracker,
 * IKey<Guid>, ITimeDuration or IPrimaryDecisionBox. It is the only game contract shown where Icon
 * declares a length and Infographic carries column attributes.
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

public interface IGamePlayer :
    IMainSubCategoryBaseEntityBase
    , IObjectAffiliation
    , ITransactionAffiliation
    , IEmployeeBase
    , IProposerAffiliation
    , ITime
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
    /// server side
    /// </summary>
    Guid? UserId { get; set; }

    /// <summary>
    /// EmployeeId is the tagged lookup to EmployeeCommon, while UserId above it has no attributes.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(EmployeeCommon))]
    Guid? EmployeeId { get; set; }

    /// <summary>
    /// Icon carries a declared length of 255 in its EntityColumn attribute.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property, length: 255)]
    [ParamType(ParameterType.ObjectColumn)]
    string? Icon { get; set; }

    /// <summary>
    /// Infographic is tagged Lookup with no target type and, as a non-nullable enum, starts at the
    /// enum's zero value.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    InfographicType Infographic { get; set; }

    /// <summary>
    /// The ID of the privacy policy associated with the entity. Nullable foreign key property.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.ForeignKey)]
    [ParamType(ParameterType.ObjectColumn, null, operandType: ParameterOperand.Relative | ParameterOperand.Inverse, typeof(ConsentCollection.PrivacyPolicy))]
    Guid? PrivacyPolicyId { get; set; }

}
