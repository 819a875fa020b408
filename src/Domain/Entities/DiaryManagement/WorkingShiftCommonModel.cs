namespace FenlaLin.Domain.Entities.DiaryManagement;

/// <summary>
/// Represents the base properties for a working shift.
/// </summary>
public class WorkingShiftCommonModel : WorkingShiftCommonBase
{
}
