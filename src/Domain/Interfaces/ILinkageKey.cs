/*
 * A pair of nullable long ids for incoming and outgoing links.
 */
namespace FenlaLin.Domain.Interfaces;

public partial interface ILinkageKey
{
    #region Property
    public long? LinkInId { get; set; } //In
    public long? LinkOutId { get; set; } //Out
    #endregion
}
