/*
 * Completion result extending FutureCompleted with a correlation id and nested sub-future
 * completions.
 */
using System;
using System.Collections.Generic;

namespace FenlaLin.Domain.Contracts
{
    public class FutureResult : FutureCompleted
    {
        public Guid CorrelationId { get; set; }
        public List<SubFutureCompleted> SubFutures { get; set; }
    }
}
