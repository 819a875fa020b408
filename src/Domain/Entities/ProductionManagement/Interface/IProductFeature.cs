/*
 * Declares a Guid-keyed product feature entity. It has an optional feature link, a heading and a
 * description, each paired with a nullable int lingo key, plus display icon and infographic.
 */
using NetTopologySuite.Geometries;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;

using FenlaLin.Domain.Enums;



namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IProductFeature : IMainSubCategoryBaseEntityBase<Guid>
{
    long? SubcategoryTypeId { get; set; }
    Guid? FeatureLinkingId { get; set; }
    string? Heading { get; set; }
    int? HeadingLingoKey { get; set; }
    string? Description { get; set; }
    int? DescriptionLingoKey { get; set; }

    string? Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }
}
