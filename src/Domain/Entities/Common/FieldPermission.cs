namespace FenlaLin.Domain.Entities.Common;
/// <summary>
/// Add, edit, view and delete flags for the field given by Name.
/// </summary>
public class FieldPermission
{
    public string Name { get; set; }
    public bool Add { get; set; }       
    public bool Edit { get; set; }
    public bool View { get; set; }
    public bool Delete { get; set; }
}
