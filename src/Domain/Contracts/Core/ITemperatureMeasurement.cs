/*
 * Holds an object's current, minimum and maximum temperature as nullable decimals, read against a
 * scale id and an integer unit, with a nullable confirmation flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base.Interface;

namespace FenlaLin.Domain.Contracts.Core;

public interface ITemperatureMeasurement
{

	Guid? TemperatureScaleBaseId { get; set; }

	int TemperatureScaleUnit { get; set; }

	decimal? ObjectTemperature { get; set; }

	decimal? ObjectMinTemperature { get; set; }

	decimal? ObjectMaxTemperature { get; set; }

	/// <summary>
	/// Other readings are kept as a string and marked with a jsonb column type.
	/// </summary>
	[Column(TypeName = "jsonb")]
	string? TemperatureOtherValues { get; set; }

	bool? IsTemperatureConfirmed { get; set; }

}
