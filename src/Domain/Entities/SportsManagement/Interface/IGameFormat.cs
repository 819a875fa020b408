/*
 * Declares the column contract for a game format. It mixes commerce keys (currency, merchandise,
 * catalogue, barcode, quantities, ratio) with scheduling keys (service hour, working shift), a
 * sub-wizard lookup, attendance limits and link ids with predecessor and successor flags. It
 * inherits the same shared contracts as IGameApparatus plus IPrimaryDecisionBox. Most members
 * carry EntityColumn and ParamType attributes, and several Lookup tags name no target type. The
 * WizardManagement using supplies WizardCommon for the sub-wizard lookup.
 */
using NetTopologySuite.Geometries;
using NpgsqlTypes;
using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.WizardManagement;


namespace FenlaLin.Domain.Entities.SportsManagement.Interface;

public interface IGameFormat :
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
    /// CurrencyId, MerchandisesId, CatalogueId, SubWizardConsentId and ChoiceLabelId have no column
    /// attributes.
    /// </summary>
    Guid? CurrencyId { get; set; }

    Guid? MerchandisesId { get; set; }

    Guid? CatalogueId { get; set; }

    Guid? SubWizardConsentId { get; set; }

    /// <summary>
    /// SubWizardId is the only Guid lookup in this contract that names a target type, WizardCommon.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn, typeof(WizardCommon))]
    Guid? SubWizardId { get; set; }

    Guid? ChoiceLabelId { get; set; }

    /// <summary>
    /// IsOutsourced, IsLead and IsBanked are nullable bools tagged Lookup with no target type, and
    /// each is set independently.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    bool? IsOutsourced { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    bool? IsLead { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    bool? IsBanked { get; set; }

    /// <summary>
    /// MerchandiseBarcode is a nullable string with no declared length.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    string? MerchandiseBarcode { get; set; }

    /// <summary>
    /// UnitQuantity is a non-nullable int tagged Property, so it defaults to 0.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int UnitQuantity { get; set; }

    /// <summary>
    /// ChildCatalogueId is a Lookup with no target type, separate from the untagged CatalogueId.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    Guid? ChildCatalogueId { get; set; }

    /// <summary>
    /// QTYRatio is a nullable decimal tagged Lookup.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    decimal? QTYRatio { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    Guid? ServiceHourId { get; set; }

    /// <summary>
    /// WorkingShhiftId is a nullable Guid Lookup with no target type.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    Guid? WorkingShhiftId { get; set; }

    /// <summary>
    /// OrderQuantity is a non-nullable int tagged Lookup, whereas UnitQuantity is tagged Property.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    int OrderQuantity { get; set; }

    /// <summary>
    /// The attendance limits are non-nullable ints defaulting to 0, and this contract sets no
    /// ordering between them.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int MaxAttendees { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    int MinAttendees { get; set; }


    /// <summary>
    /// LinkInId is tagged Lookup while LinkOutId is tagged Property, although both are nullable
    /// longs.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    long? LinkInId { get; set; }


    /// <summary>
    /// IsPredecessor and IsSuccessor are independent nullable flags, and nothing in this contract
    /// prevents both from being true.
    /// </summary>
    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    bool? IsPredecessor { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Lookup)]
    [ParamType(ParameterType.ObjectColumn)]
    bool? IsSuccessor { get; set; }

    [EntityColumn(propertyType: EntityPropertyType.Property)]
    [ParamType(ParameterType.ObjectColumn)]
    long? LinkOutId { get; set; }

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
