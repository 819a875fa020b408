/*
 * Web frame shape limited to base fields; its body is empty.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;


namespace FenlaLin.Domain.Entities.WebComponentManagement;

public class WebFrameCommonShortDto : WebFrameCommonBase
{
}
