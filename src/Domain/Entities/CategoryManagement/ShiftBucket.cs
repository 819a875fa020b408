/*
 * Immutable value pair of a bucket start instant and a count, with record value equality.
 */
using System;

namespace FenlaLin.Domain.Entities.CategoryManagement
{
    public readonly record struct ShiftBucket(DateTimeOffset BucketStart, long Count);
}
