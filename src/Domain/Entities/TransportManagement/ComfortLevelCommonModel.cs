namespace FenlaLin.Domain.Entities.TransportManagement
{
	/// <summary>
	/// COMFORT LEVEL MODEL: COMMON
	/// </summary>
	public class ComfortLevelCommonModel : ComfortLevelCommonBase
	{ }
}
