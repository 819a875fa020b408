/*
 * Declares the property contract for a lead template entity, with the same base interface list as
 * ILeadDetail. It holds advisor, lead rank, wizard, client and consent references, qualification
 * and bidding flags, and the same optional geometric and administrative data.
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

public interface ILeadTemplate : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion,
    IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox,
    IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? AdvisorId { get; set; }
    /// <summary>
    /// LeadRankId is a nullable Guid, so a template can be stored without a rank reference.
    /// </summary>
    public Guid? LeadRankId { get; set; }
    public Guid? WizardConsentId { get; set; }
    public Guid? WizardId { get; set; }
    public bool? IsQualified { get; set; }
    public bool? IsBanked { get; set; }
    public bool? IsBidding { get; set; }
    /// <summary>
    /// BiddingLastDate is a nullable DateTime kept apart from IsBidding, and the contract does not
    /// tie the two together, so a date can be present while the flag is false or null.
    /// </summary>
    public DateTime? BiddingLastDate { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public decimal? GeoLocalRadius { get; set; }
    public NpgsqlPoint? CenterPoint { get; set; }
    public NpgsqlLSeg? MaxDistance { get; set; }
    public string AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
