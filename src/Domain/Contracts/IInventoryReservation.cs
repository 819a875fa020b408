/*
 * A quantity held against a stock item until ReservedUntil, with the object, an optional batch, a
 * location point, a reference string and a status id.
 */
using NpgsqlTypes;

namespace FenlaLin.Domain.Contracts;
public interface IInventoryReservation
{
    Guid StockId            { get; set; }
    long ObjectId            { get; set; }
    long? BatchId           { get; set; }
    NpgsqlPoint? StockLocation { get; set; }
    decimal QuantityReserved{ get; set; }
    DateTimeOffset ReservedUntil { get; set; }
    string? ReferenceId     { get; set; }
    Guid? CurrentStatusId { get; set; }
}
