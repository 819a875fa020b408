/*
 * Holds one stock reservation: which stock, batch and location, how much is reserved and until
 * when, plus a reference and a status.
 */
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.Core;

public class InventoryReservationContract : ContractBase, IInventoryReservation
{
    public int Quantity { get; set; }
    public System.Guid GeoLocationId { get; set; }
    public Guid? StockDetailId { get; set; }

    //2026-05-09 11:00:00
    public DateTime? ReservationDate { get; set; }

    public Guid StockId { get; set; }
    /// <summary>
    /// This long ObjectId hides the Guid? ObjectId inherited from ContractBase. Code that sees the
    /// object as ContractBase still reads the Guid one.
    /// </summary>
    public long ObjectId { get; set; }
    public long? BatchId { get; set; }
    public NpgsqlTypes.NpgsqlPoint? StockLocation { get; set; }
    public decimal QuantityReserved { get; set; }
    /// <summary>
    /// Unlike ReservationDate, this value carries a UTC offset.
    /// </summary>
    public System.DateTimeOffset ReservedUntil { get; set; }
    public string ReferenceId { get; set; }
    public Guid? CurrentStatusId { get; set; }

}
