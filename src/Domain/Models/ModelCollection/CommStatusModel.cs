/*
 * Adds an optional current communication status id to the regional model base.
 */
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class CommStatusModel : RegionalModelBase
{
    public Guid? CurrentCommStatusId { get; set; }
}
