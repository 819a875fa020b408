/*
 * Physical dimensions of an object: height, width, length and depth on a referenced scale with an
 * int unit code, extra measurements as JSON, and confirmation.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts.Core;
public interface ISizeMeasurement
{
    Guid? MeasurementScaleBaseId { get; set; }
    int MeasurementScaleUnit { get; set; }
    decimal? ObjectHeight { get; set; }
    decimal? ObjectWidth { get; set; }
    decimal? ObjectLength { get; set; }
    decimal? ObjectDepth { get; set; }

    [Column(TypeName = "jsonb")]
    string? ObjectOtherMeasurements { get; set; }
    bool? IsMeasurementConfirmed { get; set; }
}
