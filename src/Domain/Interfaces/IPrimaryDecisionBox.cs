/*
 * Four nullable flags that class a record as an account, goods, service or product.
 */
namespace FenlaLin.Domain.Interfaces;

public interface IPrimaryDecisionBox
{
    #region Property
    public bool? IsAccount { get; set; }
    public bool? IsGoods { get; set; }
    public bool? IsService { get; set; }
    public bool? IsProduct { get; set; }
    #endregion
}
