/*
 * Declares a settable entity contract on five base interfaces, adding the same members as
 * IBridleway, ICycleway, IFootway and IRoadway.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface IRailway : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITime, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    /// <summary>
    /// Nullable, so an entry may hold no polygon.
    /// </summary>
    NpgsqlPolygon? ArialPlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
