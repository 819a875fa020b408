/*
 * Holds an object's weight with its maximum and minimum as nullable decimals, against a weight
 * scale id and integer unit, plus a confirmation flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base.Interface;

namespace FenlaLin.Domain.Contracts.Core;

public interface IWeightMeasurement
{

	Guid? WeightScaleBaseId { get; set; }

	int WeightScaleUnit { get; set; }




	decimal? ObjectWeight { get; set; }

	decimal? ObjectMaxWeight { get; set; }

	decimal? ObjectMinWeight { get; set; }

	/// <summary>
	/// Other weights are kept as a string marked with a jsonb column type.
	/// </summary>
	[Column(TypeName = "jsonb")]
	string? ObjectOtherWeights { get; set; }

	bool? IsWeightConfirmed { get; set; }

}
