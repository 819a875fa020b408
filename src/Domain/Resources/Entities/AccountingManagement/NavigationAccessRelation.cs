namespace FenlaLin.Domain.Resources.Entities.AccountingManagement;

/// <summary>
/// Display names of the NavigationAccessRelation members, for Display(Name = ..., ResourceType = typeof(NavigationAccessRelation)): each
/// constant names the static property that holds the text.
/// </summary>
public static class NavigationAccessRelation
{
    public const string AccountingKeyProp = nameof(AccountingKey);

    public static string AccountingKey => "Accounting Key";
}
