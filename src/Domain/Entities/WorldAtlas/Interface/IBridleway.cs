/*
 * Declares a settable entity contract built on five base interfaces. It adds the same seven
 * members that ICycleway, IFootway, IRailway and IRoadway add.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface IBridleway : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITime, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Nullable, so an entry may carry no Npgsql polygon at all.
    /// </summary>
    NpgsqlPolygon? ArialPlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
