/*
 * DAG builds a node graph under a root from keyed items using chains, and FindDagCriticalPath
 * walks it from a start time. CalculateDuration is an assignable callback.
 */
using System;
using System.Collections.Generic;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Component.Services;

public interface ICriticalPathFinder
{
    Node DAG(List<IKey> items, Node root, params ChainDag[] chains);
    List<Node> FindDagCriticalPath(Node root, TimeSpan duration, DateTime startTime, bool calculateDurationOnly = false);

    
    Action<ICriticalPath> CalculateDuration { get; set; }
}
