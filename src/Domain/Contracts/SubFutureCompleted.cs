/*
 * Middle level of a FutureResult: one sub-future's completion holding its leaf completions.
 */
using System;
using System.Collections.Generic;

namespace FenlaLin.Domain.Contracts
{
    public class SubFutureCompleted : FutureCompleted
    {
        public Guid SubFutureId { get; set; }
        public List<LeafFutureCompleted> LeafFutures { get; set; }
    }
}
