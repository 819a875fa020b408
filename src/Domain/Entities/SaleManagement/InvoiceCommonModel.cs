/*
 * Declares the invoice model type. It adds nothing to InvoiceCommonBase, so it carries none of the
 * navigation objects that InvoiceCommon and InvoiceCommonDto add.
 */
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SaleManagement;

public class InvoiceCommonModel : InvoiceCommonBase
{
}
