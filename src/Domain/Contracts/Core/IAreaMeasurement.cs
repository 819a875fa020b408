/*
 * Area of an object: a scale reference and unit code, the area with its length and width, minimum
 * and maximum bounds, extra values as JSON, and a confirmation flag.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts.Core
{
    public interface IAreaMeasurement
    {
        Guid? AreaScaleBaseId { get; set; }
        /// <summary>
        /// Unlike the nullable fields around it, the unit code is a plain int, so it always has a
        /// value.
        /// </summary>
        int AreaScaleUnit { get; set; }
        decimal? ObjectArea { get; set; }
        decimal? ObjectLength { get; set; }
        decimal? ObjectWidth { get; set; }
        decimal? ObjectMinArea { get; set; }
        decimal? ObjectMaxArea { get; set; }

        [Column(TypeName = "jsonb")]
        string? AreaOtherValues { get; set; }
        bool? IsAreaConfirmed { get; set; }
    }
}
