/*
 * Web component shape carrying only WebComponentCommonBase fields; its body adds nothing.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.WebsiteManagement;


namespace FenlaLin.Domain.Entities.WebComponentManagement;

public class WebComponentCommonShortDto : WebComponentCommonBase
{
}
