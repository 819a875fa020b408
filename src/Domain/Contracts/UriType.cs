/*
 * Three addressing choices numbered 0 to 2; Queue is the default value 0.
 */
namespace FenlaLin.Domain.Contracts;
public enum UriType
{
    Queue = 0,
    Exchange = 1,
    RoutingKeyAsExchangeName = 2
}
