/*
 * Describes how to build one chain of a directed acyclic graph. Delegates fetch the TChild items
 * for a T parent, then read each child's id, parent id, entity id, duration and correlation id.
 * SetNode turns a child into a Node of the given NodeType.
 */
using System;
using System.Collections.Generic;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Component.Services;

public interface IChainDag<T, TChild> where T : IKey where TChild : IKey
{
    Func<List<T>, T, List<TChild>> GetItems { get; set; }
    Func<TChild, Guid> Id { get; set; }
    Func<TChild, Guid?> ParentEntityId { get; set; }
    Func<TChild, Guid> EntityId { get; set; }
    Func<TChild, ITimeDuration> TimeDuration { get; set; }
    Func<TChild, Guid> CorrelationId { get; set; }
    NodeType NodeType  { get; set; }
    Func<TChild, Node> SetNode { get; set; }
}
