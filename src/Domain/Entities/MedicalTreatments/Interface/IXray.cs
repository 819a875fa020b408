/*
 * Declares the property contract for an X-ray entity with image, icon, infographic and
 * administrative fields. Unlike IMeasurementContext, it inherits ITimeDuration and ITime and omits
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

public interface IXray : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute,
    ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    /// <summary>
    /// ImagePath is a string, so this contract holds a path to the image rather than the image data
    /// itself.
    /// </summary>
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public string AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
