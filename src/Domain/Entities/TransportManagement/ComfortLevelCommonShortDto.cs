#nullable disable
namespace FenlaLin.Domain.Entities.TransportManagement
{
	/// <summary>
	/// COMFORT LEVEL SHORT DTO: COMMON
	/// </summary>
	public class ComfortLevelCommonShortDto : ComfortLevelCommonBase
	{ }
}
