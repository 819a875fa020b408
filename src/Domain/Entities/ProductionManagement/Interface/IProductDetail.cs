/*
 * Declares a Guid-keyed product detail entity. It joins the scale, tracker, time and decision box
 * contracts. It links optional specification, certification and condition records, and holds
 * display and administrative data.
 */
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IProductDetail : IMainSubCategoryBaseEntityBase<Guid>, IScaleProfile, IBaseTracker, ITime, IPrimaryDecisionBox
{
    long? SubcategoryTypeId { get; set; }
    Guid? SpecificationId { get; set; }
    Guid? CertificationId { get; set; }
    Guid? ConditionId { get; set; }
    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    string? AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
