/*
 * Four nullable flags that mark a system, trader, sponsor or public body owner.
 */
namespace FenlaLin.Domain.Interfaces;

public interface IProprietorType
{
  #region Property
    public bool? IsSystem { get; set; }
    public bool? IsTrader { get; set; }
    public bool? IsSponsor { get; set; }
    public bool? IsPublicBody { get; set; }
    #endregion

}
