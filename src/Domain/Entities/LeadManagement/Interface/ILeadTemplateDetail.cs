/*
 * Declares the property contract for a lead template detail entity. Its base list and fields match
 * ILeadDetail except that it has no IsOutsourced, IsLead or IsBanked flags. Implementations carry
 * merchandise, catalogue, wizard and scheduling references, a unit quantity, a ratio and optional
 * Npgsql geometric values.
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

public interface ILeadTemplateDetail : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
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
    public string MerchandiseBarcode { get; set; }
    /// <summary>
    /// UnitQuantity is a non-nullable int while QTYRatio is a nullable decimal, so the ratio can be
    /// missing but the quantity is always some number.
    /// </summary>
    public int UnitQuantity { get; set; }
    public Guid? ChildCatalogueId { get; set; }
    public decimal? QTYRatio { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? WorkingShhiftId { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// ArialPlan2D, CenterPoint and MaxDistance use the Npgsql polygon, point and line segment
    /// structs, and each is nullable on its own.
    /// </summary>
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlLSeg? MaxDistance { get; set; }
    public string AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
