/*
 * Completion message extending FutureCompleted with an itinerary id.
 */
using System;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Domain.Contracts
{
    public class RoutingslipFutureCompleted : FutureCompleted
    {
        public Guid ItineraryId { get; set; }
    }
}
