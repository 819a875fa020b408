namespace FenlaLin.Component.Contracts;

/// <summary>
/// Reply to a DatabaseSync request: whether the peer applied the operation, and how far it got.
/// </summary>
public interface IDataBaseSyncStatus
{
    bool IsSuccessfullyCompleted { get; set; }
    DBOperationStatus StatusCode { get; set; }
    string? Message { get; set; }
}

public enum DBOperationStatus
{
    None,
    Completed,
    Failed
}
