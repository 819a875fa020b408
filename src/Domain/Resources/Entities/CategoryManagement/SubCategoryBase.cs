namespace FenlaLin.Domain.Resources.Entities.CategoryManagement;

/// <summary>
/// Display names of the SubCategoryBase members, for Display(Name = ..., ResourceType = typeof(SubCategoryBase)): each
/// constant names the static property that holds the text.
/// </summary>
public static class SubCategoryBase
{
    public const string TypeIdProp = nameof(TypeId);

    public static string TypeId => "Type";
}
