using FenlaLin.Domain.Enums;

namespace  FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Model form adds nothing to the base; it shares EntityKey 11211 and every default with the
    /// other shapes.
    /// </summary>
    public class PriceByLengthCommonModel : PriceByLengthCommonBase
    {
    } // end of class PriceByLengthCommonModel
} // end of namespace FenlaLin.Domain.Entities.PriceManagement
