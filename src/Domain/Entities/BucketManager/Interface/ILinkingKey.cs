/*
 * Describes how a linked property is shown and valued: display enums, icon and GUI strings, its
 * property type, a JSON composite value, and an optional numeric default with bounds.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.BucketManager.Enum;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.BucketManager.Interface
{
    public interface ILinkingKey
    {
        long? SubcategoryTypeId { get; set; }
        UiComponent UiComponent { get; set; }
        DataDisplay DataDisplay { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        CardView CardView { get; set; }
        string GUI { get; set; }
        bool? IsRawMaterial { get; set; }
        Guid? PrivacyPolicyId { get; set; }

        PropertyTypeEnum PropertyType { get; set; }

        [Column(TypeName = "jsonb")]
        string CompositeValue { get; set; }

        /// <summary>
        /// These are three separate nullable decimals, and nothing here requires DefaultValue to
        /// lie between MinValue and MaxValue.
        /// </summary>
        decimal? DefaultValue { get; set; }
        decimal? MinValue { get; set; }
        decimal? MaxValue { get; set; }
    }
}
