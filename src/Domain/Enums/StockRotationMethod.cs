/*
 * Order in which stock is used, by arrival or by expiry; None is the default.
 */
namespace FenlaLin.Domain.Enums;

public enum StockRotationMethod
{
    None = 0,
    FirstInFirstOut = 1,
    LastInFirstOut = 2,
    FirstExpiredFirstOut = 3,
}
