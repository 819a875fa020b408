namespace FenlaLin.Domain.Entities.SaleManagement
{
    /// <summary>
    /// OrderDetailCommonShortDto implementation of the <see cref="OrderDetailCommonBase"/> 
    /// used to pass entity data between client and server. 
    /// Inherits <see cref="OrderDetailCommonBase"/>.
    /// </summary>
    public class OrderDetailCommonShortDto : OrderDetailCommonBase
    {

    }
}
