/*
 * Adds no members, so its shape is exactly PaymentMethodCommonBase.
 */
namespace FenlaLin.Domain.Entities.AccountManagement;

public class PaymentMethodCommonShortDto : PaymentMethodCommonBase
{
}
