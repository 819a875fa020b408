/*
 * Contract for a quantifiable attribute entity. It merges the main/sub category base and user base
 * contracts, and adds heading and description text, display fields, linking ids and a privacy
 * policy reference.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.ProductionManagement.Interface;

public interface IQuantifiableAttribute : IMainSubCategoryBaseEntityBase, IUserBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? AttributeLinkingId { get; set; }
    public string Heading { get; set; }
    /// <summary>
    /// This is a nullable int next to the plain Heading string, so a heading can exist without a
    /// key.
    /// </summary>
    public int? HeadingLingoKey { get; set; }
    public string Description { get; set; }
    public int? DescriptionLingoKey { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
