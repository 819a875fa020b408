#nullable disable
namespace FenlaLin.Domain.Entities.TransportManagement
{
	/// <summary>
	/// CAPACITY DETAILS SHORT DTO: COMMON
	/// </summary>
	public class CapacityCommonShortDto : CapacityCommonBase
	{ }
}
