namespace FenlaLin.Domain.Entities.JobManagement;

/// <summary>
/// Fixed entity keys of the acquired apparatus and attachment types; they take free numbers of
/// the 302xx range the other job entities use.
/// </summary>
public enum EntityName
{
    AcquiredApparatus = 30207,
    AcquiredAttachment = 30209,
}
