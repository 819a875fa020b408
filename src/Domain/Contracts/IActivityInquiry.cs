/*
 * Holds a correlation id and an optional activity id.
 */
using System;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Contracts;

public interface IActivityInquiry
{
    public Guid CorrelationId { get; set; }
    public Guid? ActivityId { get; set; }
}
