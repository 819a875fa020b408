namespace FenlaLin.Domain.Resources.Entities.StateManagement;

/// <summary>
/// Display names of the IState members, for Display(Name = ..., ResourceType = typeof(IState)): each
/// constant names the static property that holds the text.
/// </summary>
public static class IState
{
    public const string ActionProp = nameof(Action);
    public const string ActivityProp = nameof(Activity);
    public const string ContractProp = nameof(Contract);
    public const string CurrentStateProp = nameof(CurrentState);
    public const string EventProp = nameof(Event);

    public static string Action => "Action";
    public static string Activity => "Activity";
    public static string Contract => "Contract";
    public static string CurrentState => "Current State";
    public static string Event => "Event";
}
