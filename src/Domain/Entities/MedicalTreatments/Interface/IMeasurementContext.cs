/*
 * Declares the property contract for a measurement context entity. It carries image, icon,
 * infographic, free-text administrative data and a privacy policy reference on the same base list
 * as the blood glucose and pressure contracts.
 */
using Newtonsoft.Json;
using System;

namespace FenlaLin.Domain.Entities.MedicalTreatments.Interface;

using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

using Base;
using Contracts;
using Enums;

public interface IMeasurementContext : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
    IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// AdministrativeData is a plain string, so this contract does not check any structure inside
    /// it.
    /// </summary>
    public string AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
