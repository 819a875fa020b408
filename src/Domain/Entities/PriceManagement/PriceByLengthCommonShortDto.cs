using FenlaLin.Domain.Enums;

namespace  FenlaLin.Domain.Entities.PriceManagement
{
    /// <summary>
    /// Short form adds nothing to the base, so it carries ids and scalars only, with no nested
    /// summaries.
    /// </summary>
    public class PriceByLengthCommonShortDto : PriceByLengthCommonBase
    {
    } // end of class PriceByLengthCommonShortDto
} // end of namespace FenlaLin.Domain.Entities.PriceManagement
