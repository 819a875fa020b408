/*
 * Bare subclass of BanquetCommonBase that carries only the base fields, with no nested related
 * records.
 */
namespace FenlaLin.Domain.Entities.PersonageManagement
{
    public class BanquetCommonShortDto : BanquetCommonBase
    {
    }
}
