using FenlaLin.Domain.Enums;

namespace  FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Short form adds nothing to the base: ids and scalars only.
    /// </summary>
    public class PriceByPassengerCommonShortDto : PriceByPassengerCommonBase
    {
    } // end of class PriceByPassengerCommonShortDto
} // end of namespace FenlaLin.Domain.Entities.PriceManagement
