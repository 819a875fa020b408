/*
 * Adds an optional current status id to the regional model base.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class StatusModel : RegionalModelBase
{
    public Guid? CurrentStatusId { get; set; }
}
