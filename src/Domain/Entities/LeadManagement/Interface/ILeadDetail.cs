/*
 * Declares the property contract for a lead detail entity: a long list of shared base interfaces
 * plus its own line-level fields. Implementations carry catalogue and merchandise references,
 * quantities, scheduling references, nullable flags and optional PostgreSQL geometric data held in
 * Npgsql types.
 */
using Newtonsoft.Json;
using NpgsqlTypes;
using System;

namespace FenlaLin.Domain.Entities.LeadManagement.Interface;

using FenlaLin.Domain.Interfaces;

using Enums;
using Base;
using Contracts;
using Models.ModelCollection;

/// <summary>
/// Inherits both the non-generic and the Guid-keyed forms of several base contracts, so an
/// implementer must satisfy each of them; ILeadTemplate, ILeadTemplateDetail and IQuotationDetail
/// use this same base list.
/// </summary>
public interface ILeadDetail : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion,
    IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox,
    IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? MerchandisesId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? SubWizardConsentId { get; set; }
    public Guid? SubWizardId { get; set; }
    public Guid? ChoiceLabelId { get; set; }
    public bool? IsOutsourced { get; set; }
    public bool? IsLead { get; set; }
    public bool? IsBanked { get; set; }
    public string MerchandiseBarcode { get; set; }
    /// <summary>
    /// UnitQuantity is a non-nullable int, unlike the nullable references around it, so it has no
    /// null state to signal a missing quantity.
    /// </summary>
    public int UnitQuantity { get; set; }
    public Guid? ChildCatalogueId { get; set; }
    public decimal? QTYRatio { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? WorkingShhiftId { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// The geometric fields are nullable Npgsql structs for a polygon, a point and a line segment,
    /// so each can be absent independently of the others.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlLSeg? MaxDistance { get; set; }
    public string AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
