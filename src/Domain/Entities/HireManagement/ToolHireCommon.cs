namespace FenlaLin.Domain.Entities.HireManagement
{
    public partial class ToolHireCommon
    {
    }
}
