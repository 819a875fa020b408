/*
 * Describes one specification line: a heading and a description, each with its own LingoKey, a
 * free-text value, and display fields. It inherits no other contracts.
 */
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CatalogueManagement.Interface
{
    public interface ISpecificationDetail
    {
        long? SubcategoryTypeId { get; set; }
        string Heading { get; set; }
        int? HeadingLingoKey { get; set; }
        string Description { get; set; }
        int? DescriptionLingoKey { get; set; }
        string Value { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
