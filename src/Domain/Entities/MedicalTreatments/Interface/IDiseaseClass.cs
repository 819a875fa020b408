/*
 * Declares the property contract for a disease class entity with image and icon data and three
 * nullable flags for animal, user and plant. Unlike IMeasurementContext, its base list has no
 * IUserBase.
 */
using Newtonsoft.Json;
using System;

namespace FenlaLin.Domain.Entities.MedicalTreatments.Interface;

using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

using Base;
using Contracts;
using Enums;

public interface IDiseaseClass : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
    IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    /// <summary>
    /// The three flags are independent nullable bools, so a class can be marked for several kinds
    /// at once or for none.
    /// </summary>
    public bool? IsAnimal { get; set; }
    public bool? IsUser { get; set; }
    public bool? IsPlant { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
