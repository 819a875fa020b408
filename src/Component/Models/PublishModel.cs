namespace FenlaLin.Component.Models
{
    /// <summary>
    /// Next hop of a status update: the entity type to store it as and the routing key (entity
    /// consent key) to publish it with.
    /// </summary>
    public class PublishModel
    {
        public string EntityType { get; set; }
        public int RoutingKey { get; set; }
    }
}
