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

/// <summary>
/// Game record contract. Beyond the shared contracts it adds its own key, base tracking, time and
/// duration.
/// </summary>
public interface IGame :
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
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(Subcategory))]
    long? SubcategoryTypeId { get; set; }

    /// <summary>
    /// The attributes sit above the XML summary; they still apply to SportId. The Persian summary
    /// reads "sport".
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(SportCommon))]
    /// <summary>
    /// ورزش
    /// </summary>
    Guid? SportId { get; set; }

    /// <summary>
    /// Lookup against AgeGroup; the summary reads "age group".
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(AgeGroupCommon))]
    /// <summary>
    /// گروه سنی
    /// </summary>
    Guid? AgeGroupId { get; set; }

    /// <summary>
    /// Lookup against LevelOfPlay; the summary reads "level of play".
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(LevelOfPlayCommon))]
    /// <summary>
    /// سطح بازی
    /// </summary>
    Guid? LevelOfPlayId { get; set; }

    /// <summary>
    /// Lookup against NumberOfPlayer; it holds a reference, not a count.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(NumberOfPlayerCommon))]
    /// <summary>
    /// تعداد بازیکن
    /// </summary>
    Guid? NumberOfPlayerId { get; set; }

    /// <summary>
    /// Column length 1, so only a single character fits; the summary lists the codes 1 to 4 as
    /// orientations relative to the original field.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property, length: 1)]
    [ParamType(ParameterType.ObjectColumn)]
    /// <summary>
    /// 1: Above the original meadow, 2: Rotated 90 degrees to the right compared to the original meadow, 3: Rotated 180 degrees to the right compared to the original meadow, 4: Rotated 270 degrees to the right compared to the original meadow
    /// 1 روی چمنه اصلی, 2 نسبت به چمن اصلی به مقدار 90 درجه به سمت راست چرخیده است, 3 نسبت به چمن اصلی به مقدار 180 درجه به سمت راست چرخیده است, 4 نسبت به چمن اصلی به مقدار 270 درجه به سمت راست چرخیده است
    /// </summary>
    string? SportCode { get; set; }

    /// <summary>
    /// Plain int, so an unset game number is zero.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int GameNo { get; set; }

    /// <summary>
    /// حداکثر حضور در بازی
    /// In the game maxAttendees awayPlayer awayOfficail from the middle homePlayer homeOfficial
    /// در بازی  بازیکن تیم دور و مسئولین تیم دور فاصله گرفته از میانسرا مسئولین تیم خودی
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int MaxAttendees { get; set; }

    /// <summary>
    /// حداقل حضور در بازی
    /// In the game minAttendees awayPlayer awayOfficail from the middle homePlayer homeOfficial
    /// در بازی  بازیکن تیم دور و مسئولین تیم دور فاصله گرفته از میانسرا مسئولین تیم خودی
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int MinAttendees { get; set; }

    /// <summary>
    /// Icon has no length limit here, unlike the player contract's 255.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    string? Icon { get; set; }

    /// <summary>
    /// Not attributed, so it is not offered as an object-column parameter.
    /// </summary>
    InfographicType Infographic { get; set; }

    /// <summary>
    /// The ID of the privacy policy associated with the entity. Nullable foreign key property.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.ForeignKey)]
    [ParamType(ParameterType.ObjectColumn, null, operandType: ParameterOperand.Relative | ParameterOperand.Inverse, typeof(ConsentCollection.PrivacyPolicy))]
    Guid? PrivacyPolicyId { get; set; }

}
