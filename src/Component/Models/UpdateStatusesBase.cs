/*
 * Base for status update messages holding routing keys; its three subclasses add nothing and
 * differ only by type.
 */
namespace FenlaLin.Component.Models
{
    using System.Collections.Generic;
    using FenlaLin.Domain.Models;

    public class UpdateStatusesBase : JsonStore
    {
        /// <summary>
        /// Starts empty, so callers can add keys without a null check.
        /// </summary>
        public List<PublishModel> RoutingKeys { get; set; } = new List<PublishModel>();
    }

    public class UpdateState : UpdateStatusesBase { }
    public class UpdateCommStatus : UpdateStatusesBase { }
    public class UpdateStatus : UpdateStatusesBase { }
}
