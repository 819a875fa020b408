/*
 * Declares a settable entity contract on five base interfaces, with the same added members as
 * IBridleway, ICycleway, IRailway and IRoadway.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public interface IFootway : IMainSubCategoryBaseEntityBase, IBaseTracker, IKey, ITime, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    string ImagePath { get; set; }
    string Icon { get; set; }
    /// <summary>
    /// Not nullable, so the enum's zero value stands in when nothing is assigned.
    /// </summary>
    InfographicType Infographic { get; set; }
    NpgsqlPolygon? ArialPlan2D { get; set; }
    string AdministrativeData { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
