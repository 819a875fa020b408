namespace FenlaLin.Domain.Resources.Entities.Base;

/// <summary>
/// Display names of the DataSynchronization members, for Display(Name = ..., ResourceType = typeof(DataSynchronization)): each
/// constant names the static property that holds the text.
/// </summary>
public static class DataSynchronization
{
    public const string IsBroadcastProp = nameof(IsBroadcast);
    public const string IsDeltaServeProp = nameof(IsDeltaServe);
    public const string IsDownloadProp = nameof(IsDownload);
    public const string SyncIdProp = nameof(SyncId);
    public const string TimestampProp = nameof(Timestamp);
    public const string VersionProp = nameof(Version);

    public static string IsBroadcast => "Is Broadcast";
    public static string IsDeltaServe => "Is Delta Serve";
    public static string IsDownload => "Is Download";
    public static string SyncId => "Sync";
    public static string Timestamp => "Timestamp";
    public static string Version => "Version";
}
