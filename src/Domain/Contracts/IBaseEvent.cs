/*
 * Read-only audit fields for an event, where ModifiedById is not nullable but CreatedById is.
 */
using System;

namespace FenlaLin.Domain.Contracts;

public interface IBaseEvent
{
    Guid Id { get; }
    DateTime? CreatedOn { get; }
    Guid? CreatedById { get; }
    DateTime? ModifiedOn { get; }
    Guid ModifiedById { get; }
    bool IsActive { get; }
    bool Deleted { get; }
}
