/*
 * Concrete ServiceCommonBase adding no members, exposing only the base's scalar fields.
 */
namespace FenlaLin.Domain.Entities.ServiceManagement;

public class ServiceCommonModel : ServiceCommonBase
{
}
