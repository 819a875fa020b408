/*
 * Describes a property reference record as a Guid-keyed main/subcategory entity holding a numeric
 * UPRN with country codes, a postcode, display settings and a privacy policy reference.
 */
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.WorldAtlas.Interface;

public partial interface IUPRN : IMainSubCategoryBaseEntityBase<Guid>
{
    #region Property
    public long? SubcategoryTypeId { get; set; }
    public long? UPRN { get; set; }
    /// <summary>
    /// A string code and an int code, each nullable and set independently.
    /// </summary>
    public string? ISOA3 { get; set; }
    public int? ISON3 { get; set; }
    public string? Postcode { get; set; }
    public string? ImagePath { get; set; }
    public string? Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
    #endregion
    #region Relational
    #endregion
}
