/*
 * Message linking a child correlation to its parent with a numeric state and completion flag,
 * serving both child-state update and initialization contracts.
 */
using MassTransit;
using System;
using System.ComponentModel.DataAnnotations;

namespace FenlaLin.Component.Contracts
{
    public class UpdateChildState : IUpdateChildState, IInitializeChildState
    {
        [Required]
        public Guid CorrelationId { get; set; }
        [Required]
        public Guid ParentCorrelationId { get; set; }
        [Required]
        public int State { get; set; }
        public bool IsCompleted { get; set; }
    }
}
