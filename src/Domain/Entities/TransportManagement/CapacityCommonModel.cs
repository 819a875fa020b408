namespace FenlaLin.Domain.Entities.TransportManagement
{
	/// <summary>
	/// CAPACITY DETAILS MODEL: COMMON
	/// </summary>
	public class CapacityCommonModel : CapacityCommonBase
	{ }
}
