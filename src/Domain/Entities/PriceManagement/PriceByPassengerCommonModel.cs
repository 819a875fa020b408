using FenlaLin.Domain.Enums;

namespace  FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Model form adds nothing to the base and shares EntityKey 11215.
    /// </summary>
    public class PriceByPassengerCommonModel : PriceByPassengerCommonBase
    {
    } // end of class PriceByPassengerCommonModel
} // end of namespace FenlaLin.Domain.Entities.PriceManagement
