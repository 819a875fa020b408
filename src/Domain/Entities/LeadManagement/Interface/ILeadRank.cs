/*
 * Declares the property contract for a lead rank entity that holds a minimum and a maximum score.
 * Its base list is shorter than ILeadDetail's, with no IBaseTracker, IKey, ITimeDuration, ITime,
 * IPrimaryDecisionBox or IUserBase.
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

public interface ILeadRank : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
    IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// Both bounds are non-nullable decimals, and nothing in this contract keeps MinScorePoints at
    /// or below MaxScorePoints.
    /// </summary>
    public decimal MaxScorePoints { get; set; }
    public decimal MinScorePoints { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
