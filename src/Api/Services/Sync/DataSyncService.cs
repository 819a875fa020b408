namespace FenlaLin.Api.HostedServices;

/// <summary>
/// Log category of the data sync: SyncImportService writes its import log under this name.
/// </summary>
public class DataSyncService
{
}
