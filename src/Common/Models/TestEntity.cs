/*
 * An internal entity with a Guid Id and an OrderDate, both passed by name to the Hypertable
 * attribute.
 */
using FenlaLin.Common.Attributes;

namespace FenlaLin.Common.Models;

[Hypertable(nameof(OrderDate), nameof(Id))]
internal class TestEntity
{
    public Guid Id { get; set; }

    public DateTime OrderDate { get; set; }
}
