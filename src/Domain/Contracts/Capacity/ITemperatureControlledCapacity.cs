/*
 * Adds a temperature scale reference and a minimum and maximum temperature band to base capacity,
 * with control settings as JSON.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Contracts.Capacity;
public interface ITemperatureControlledCapacity : IBaseCapacity
{
    Guid? TemperatureScaleBaseId { get; set; }
    decimal? MinTemperature { get; set; }
    decimal? MaxTemperature { get; set; }

    [Column(TypeName = "jsonb")]
    string? TemperatureControlSettings { get; set; }
}
