/*
 * Declares the property contract for a user's blood pressure record. It holds systolic, diastolic
 * and pulse readings, an optional irregular pulse flag, a measurement context reference and an
 * image path.
 */
using Newtonsoft.Json;
using System;

namespace FenlaLin.Domain.Entities.MedicalTests.Interface;

using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

using Contracts;
using Base;

using Enums;

public interface IUserBloodPressure : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
    IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? UserId { get; set; }
    public Guid? MeasurementContextId { get; set; }
    public int UnitQuantity { get; set; }
    /// <summary>
    /// The three readings are non-nullable decimals, while IsIrregularPulseDetected is a nullable
    /// bool, so the flag can stay unknown even when readings are present.
    /// </summary>
    public decimal PulseBeatsPerMinute { get; set; }
    public decimal Diastolic { get; set; }
    public decimal Systolic { get; set; }
    public bool? IsIrregularPulseDetected { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
