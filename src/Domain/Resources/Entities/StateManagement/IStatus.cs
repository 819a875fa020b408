namespace FenlaLin.Domain.Resources.Entities.StateManagement;

/// <summary>
/// Display names of the IStatus members, for Display(Name = ..., ResourceType = typeof(IStatus)): each
/// constant names the static property that holds the text.
/// </summary>
public static class IStatus
{
    public const string CurrentCommStatusIdProp = nameof(CurrentCommStatusId);
    public const string CurrentStatusIdProp = nameof(CurrentStatusId);

    public static string CurrentCommStatusId => "Current Comm Status";
    public static string CurrentStatusId => "Current Status";
}
