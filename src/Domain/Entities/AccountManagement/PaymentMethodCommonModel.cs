/*
 * Declares no members, so it holds exactly the payment method base fields.
 */
namespace FenlaLin.Domain.Entities.AccountManagement;

public class PaymentMethodCommonModel : PaymentMethodCommonBase
{
}
