/*
 * Concrete ServiceCommonBase with no added members or navigation objects, only inherited scalars.
 */
namespace FenlaLin.Domain.Entities.ServiceManagement;

public class ServiceCommonShortDto : ServiceCommonBase
{
}
