/*
 * Contract that carries a single BroadCast flag on a model.
 */
namespace FenlaLin.Domain.Models.Base
{
    public interface ISync
    {
        bool BroadCast { get; set; }
    }
}
