namespace FenlaLin.Domain.Resources.Entities.ProfessionManagement;

/// <summary>
/// Display names of the IProfession members, for Display(Name = ..., ResourceType = typeof(IProfession)): each
/// constant names the static property that holds the text.
/// </summary>
public static class IProfession
{
    public const string ProfessionProp = nameof(Profession);

    public static string Profession => "Profession";
}
