/*
 * Holds the nullable ids of an action, event, activity and contract. The relation interface adds
 * the matching state management objects for those ids.
 */
using System;

namespace FenlaLin.Domain.Interfaces;

public partial interface IMassTransitRoute
{
    #region Property
    public Guid? ActionId { get; set; }
    public Guid? EventId { get; set; }
    public Guid? ActivityId { get; set; }
    public Guid? ContractId { get; set; }
    #endregion
}

public partial interface IMassTransitRouteRelation: IMassTransitRoute
{
    #region Property
    /// <summary>
    /// Each object matches the id above that has the same name prefix.
    /// </summary>
    public Entities.StateManagement.Interface.IAction? Action { get; set; }
    public Entities.StateManagement.Interface.IEvent? Event { get; set; }
    public Entities.StateManagement.Interface.IActivity? Activity { get; set; }
    public Entities.StateManagement.Interface.IContract? Contract { get; set; }
    #endregion
}
