/*
 * A single int DisplayOrder position.
 */
namespace FenlaLin.Domain.Contracts
{
    public interface IOrderable
    {
        int DisplayOrder { get; set; }
    }
}
