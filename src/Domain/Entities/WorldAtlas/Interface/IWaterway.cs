/*
 * Describes a waterway record as a Guid-keyed main/subcategory entity with tracking (IBaseTracker)
 * and time (ITime) data. It also holds display settings, an optional 2D area polygon, free-text
 * administrative data and a privacy policy reference.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public partial interface IWaterway: IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, ITime
{
    #region Property
    public long? SubcategoryTypeId { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public NpgsqlPolygon? ArialPlan2D { get; set; }
    public string? AdministrativeData { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    #endregion

    #region Relational
    #endregion
}
