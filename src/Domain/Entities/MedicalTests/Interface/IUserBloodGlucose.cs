/*
 * Declares the property contract for a user's blood glucose record: a user reference, a
 * measurement value, two quantities, a measurement context reference and an image path, on the
 * same base list as IUserBloodPressure.
 */
using Newtonsoft.Json;
using System;

namespace FenlaLin.Domain.Entities.MedicalTests.Interface;

using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

using Contracts;
using Base;

using Enums;

public interface IUserBloodGlucose : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
    IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? UserId { get; set; }
    /// <summary>
    /// UnitQuantity is an int and MCUnitQuantity a decimal, so the two quantities differ in type
    /// and neither can be null.
    /// </summary>
    public int UnitQuantity { get; set; }
    public Guid? MeasurementContextId { get; set; }
    public decimal MCUnitQuantity { get; set; }
    public decimal Measurement { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
