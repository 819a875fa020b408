/*
 * Declares the property contract for a user's blood cholesterol record with four decimal readings,
 * an image path and a user reference. Unlike the other medical test contracts here, it also
 * inherits IScaleProfile, qualified through the Interfaces namespace.
 */
using Newtonsoft.Json;
using System;

namespace FenlaLin.Domain.Entities.MedicalTests.Interface;

using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

using Contracts;
using Base;

using Enums;

public interface IUserBloodCholesterol : Interfaces.IScaleProfile, IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack,
    IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IUserBase, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? UserId { get; set; }
    /// <summary>
    /// The four readings are non-nullable decimals, and CholesterolTotal is stored alongside the
    /// parts rather than computed by this contract.
    /// </summary>
    public decimal CholesterolHDL { get; set; }
    public decimal CholesterolLDL { get; set; }
    public decimal CholesterolTriglycerides { get; set; }
    public decimal CholesterolTotal { get; set; }
    public string ImagePath { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
