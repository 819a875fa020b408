/*
 * Message-status reply that lists job states for activities, starting from an empty list.
 */
using System.Collections.Generic;
using FenlaLin.Component.StateMachines;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Component.Contracts
{
    public class ActivityInquiryResponse : MessageStatus
    {
        public List<JobState> Activities { get; set; } = new();
    }
}
