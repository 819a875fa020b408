/*
 * Minimal ISync model: a Guid Id and a BroadCast flag that starts true.
 */
namespace FenlaLin.Domain.Models.Base;

public class ModelBase : ISync
{
    public Guid Id { get; set; }
    public bool BroadCast { get; set; } = true;
}
