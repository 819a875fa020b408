/*
 * Bare subclass of BanquetTableCommonBase: the table columns without any relationship properties.
 */
namespace FenlaLin.Domain.Entities.PersonageManagement
{
    public class BanquetTableCommonModel : BanquetTableCommonBase
    {
    }
}
