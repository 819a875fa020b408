/*
 * Holds an object's height, width, length and depth as nullable decimals against a volume scale id
 * and integer unit, with a confirmation flag.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base.Interface;

namespace FenlaLin.Domain.Contracts.Core;

public interface IVolumeMeasurement
{

	Guid? VolumeScaleBaseId { get; set; }

	int VolumeScaleUnit { get; set; }




	decimal? ObjectHeight { get; set; }

	decimal? ObjectWidth { get; set; }

	decimal? ObjectLength { get; set; }

	decimal? ObjectDepth { get; set; }

	/// <summary>
	/// Other volumes are kept as a string and marked with a jsonb column type.
	/// </summary>
	[Column(TypeName = "jsonb")]
	string? ObjectOtherVolumes { get; set; }

	bool? IsVolumeConfirmed { get; set; }

}
