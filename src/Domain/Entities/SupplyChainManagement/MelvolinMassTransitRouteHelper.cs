namespace FenlaLin.Domain.Entities.SupplyChainManagement;

/// <summary>
/// Default message route of the supply-chain records: the values a new producer or distributor
/// carries until its own exchange, routing key, message type or priority is set.
/// </summary>
public static class MelvolinMassTransitRouteHelper
{
    public const string DefaultExchangeName = "FenlaLin.Domain.Entities.SupplyChainManagement";
    public const string DefaultRoutingKey = "#";
    public const string UrnMessageType = "urn:message:FenlaLin.Domain.Entities.SupplyChainManagement";
    public const int DefaultPriority = 0;
}
