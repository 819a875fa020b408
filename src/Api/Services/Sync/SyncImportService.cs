/*
 * Pulls remote data into the local database for each SyncInformation entry marked Import or Both,
 * in Priority order. For each entry it posts one shared request object to that entry's endpoint in
 * pages of 100. It first reads changed records and passes them to SyncDataAsync, then switches to
 * deleted ids and passes them to SyncDataDeleteAsync. The entry's first SyncInformationDetail
 * holds the change time, the delete time and the version, and one save per entry writes them. Any
 * exception stops the remaining entries and is only logged.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using FenlaLin.Business.DataAccess;
using FenlaLin.Domain.Entities.SyncData;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Api.HostedServices;
using MassTransit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using FenlaLin.Common.Services;
using FenlaLin.Common.Extensions;
using System.Net.Http;
using System.Net.Http.Json;


namespace FenlaLin.Api.Services.Sync;

public class SyncImportService : ISyncImportService
{
    private readonly IConfiguration _configuration;
    private readonly BaseDbContext _dbContext;
    private readonly IProjectMetadata _metadata;
    private readonly ISendEndpointProvider _endpointProvider;
    private readonly ILogger<DataSyncService> _logger;
    private readonly IHttpClientFactory _factory;
    private readonly IRepository _repository;

    public SyncImportService(IConfiguration configuration, BaseDbContext dbContext, IProjectMetadata metadata, ISendEndpointProvider endpointProvider, ILogger<DataSyncService> logger, IHttpClientFactory factory, IRepository repository)
    {
        _configuration = configuration;
        _dbContext = dbContext;
        _metadata = metadata;
        _endpointProvider = endpointProvider;
        _logger = logger;
        _factory = factory;
        _repository = repository;
    }

    public async Task InitiateImport(CancellationToken cancellationToken)
    {
        _logger.LogInformation("Sync Import process initiated...");

        try
        {
            HttpClient client = _factory.CreateClient();
            var syncInformations = _dbContext.SyncInformation.Include(i => i.SyncInformationDetails).Where(f => f.MigrationType == Domain.Entities.SyncData.Enums.MigrationType.Import || f.MigrationType == Domain.Entities.SyncData.Enums.MigrationType.Both).OrderBy(o => o.Priority).ToList();

            // The open generic List<> is closed over each entry's entity type, so each page can be
            // deserialized into a typed list.
            var listType = typeof(List<>);
            // Take of 100 is the page size that the "< 100" last-page checks below rely on.
            SyncRequestModel request = new()
            {
                OrderBy = "Id",
                Take = 100,
                Skip = 0
            };

            List<FilterColumn> filter = new();

            foreach (var syncInfo in syncInformations)
            {
                // The request and the filter list are reused across entries, so paging, columns
                // and filters are reset here first.
                filter.Clear();
                request.SelectColumns = string.Empty;
                request.Skip = 0;
                
                // The type is resolved by name, trying EntityBaseName and then Name, and failing
                // both throws into the outer catch, which ends the whole run.
                var entityType = System.Type.GetType(syncInfo.EntityBaseName) ?? System.Type.GetType(syncInfo.Name) ?? throw new Exception(syncInfo.Name + " type not found");

                request.SelectColumns = !string.IsNullOrEmpty(syncInfo.SelectColumns) ? syncInfo.SelectColumns : entityType.ToODataSelectQuery();

                request.EntityConsentKey = syncInfo.EntityConsentKey;
                // Only the first detail row is read or updated.
                SyncInformationDetail? syncDetail = syncInfo.SyncInformationDetails.FirstOrDefault();

                request.FetchDeleteRecords = false;

                // A MinValue time counts as never synced and is sent as null.
                DateTime? lastTransactionTime = syncDetail?.LastTransactionTime == DateTime.MinValue ? null : syncDetail?.LastTransactionTime;

                // A missing detail is created and saved at once, so the updates below have a row
                // to change.
                if(syncDetail == null)
                {
                    syncDetail = new SyncInformationDetail();
                    syncInfo.SyncInformationDetails.Add(syncDetail);
                    _dbContext.SyncInformationDetails.Add(syncDetail);
                    await _dbContext.SaveChangesAsync(cancellationToken);
                }

                if (syncDetail.LastTransactionTime != DateTime.MinValue)
                {
                    lastTransactionTime = syncDetail.LastTransactionTime;
                }

                request.LastTransactionTime = lastTransactionTime;
                request.LastDeleteTransactionTime = syncDetail?.LastDeleteTransactionTime;

                if (!string.IsNullOrEmpty(syncInfo.Filter))
                {
                    filter.AddRange(syncInfo.Filter.Deserialize<List<FilterColumn>>()!);
                }

                string baseUrl = syncInfo.ApiEndpoint.ToCompleteApiEndpoint(syncInfo.DevelopmentPort, syncInfo.ProjectName);
                request.FilterColumns = filter;
                DateTime? pendingTransactionTime = null;

                // FetchDeleteRecords selects the phase, changes first and deletes second, and the
                // loop ends by a break in the delete phase or on a failed response.
                while (true)
                {
                    string url = baseUrl ?? "";

                    HttpResponseMessage response = await client.PostAsJsonAsync(url, request, cancellationToken);

                    if (response.IsSuccessStatusCode)
                    {
                        string responseContent = await response.Content.ReadAsStringAsync(cancellationToken);

                        SyncResultModel result = responseContent.Deserialize<SyncResultModel>();
                        Type entityListType = listType.MakeGenericType(entityType);

                        if (!request.FetchDeleteRecords)
                        {
                            // An empty page ends the change phase: the held change time is
                            // committed, then the loop resets Skip and re-posts for deletes. For
                            // 200 changes, pages of 100 and 100 are followed by an empty third
                            // page that takes this path.
                            if (!result.HasUpdatedRecords || result.TotalUpdatedRecords == 0)
                            {
                                if (pendingTransactionTime != null)
                                {
                                    syncDetail.LastTransactionTime = pendingTransactionTime.Value;
                                    syncDetail.UpdateLastTransactionTime = false;
                                }

                                request.Skip = 0;
                                request.FetchDeleteRecords = true;
                                continue;
                            }

                            object? data = await result.Records.EntityData.DeserializeAsync(entityListType);

                            // The change time is held until the last changed page arrives, and sync
                            // times are written only by the save after the loop.
                            if (result.ServerLastTransactionTime != null)
                            {
                                pendingTransactionTime = result.ServerLastTransactionTime.Value;
                            }

                            if (result.ServerVersion != null)
                            {
                                syncDetail.Version = result.ServerVersion.Value;
                            }

                            await _repository.SyncDataAsync(data!);

                            // Skip grows by the count returned. For 250 changes the pages are 100,
                            // 100 and 50, so Skip goes to 100, 200 and 250, and the third page
                            // ends the phase.
                            request.Skip += result.TotalUpdatedRecords.GetValueOrDefault();

                            if (result.TotalUpdatedRecords < 100)
                            {
                                if (pendingTransactionTime != null)
                                {
                                    syncDetail.LastTransactionTime = pendingTransactionTime.Value;
                                    syncDetail.UpdateLastTransactionTime = false;
                                }

                                request.Skip = 0;
                                request.FetchDeleteRecords = true;
                            }
                        }
                        else
                        {
                            // No deletes left means the server's delete time is taken as it
                            // stands, and the entry is finished.
                            if (!result.HasDeletedRecords || result.TotalDeletedRecords == 0)
                            {
                                if (result.ServerLastDeleteTransactionTime != null)
                                {
                                    syncDetail.LastDeleteTransactionTime = result.ServerLastDeleteTransactionTime.Value;
                                }

                                break;
                            }

                            var deleteRecords = await result.DeleteRecords.EntityData.DeserializeAsync<string[]>();

                            // The delete time is taken only from the last delete page, so a later
                            // page that fails leaves it where it was.
                            if (result.ServerLastDeleteTransactionTime != null && result.TotalDeletedRecords < 100)
                            {
                                syncDetail.LastDeleteTransactionTime = result.ServerLastDeleteTransactionTime.Value;
                                syncDetail.UpdateLastDeleteTransactionTime = false;
                            }

                            if (result.ServerVersion != null)
                            {
                                // The version is written only when it differs, so an unchanged
                                // value is left as it is.
                                if (syncDetail.Version != result.ServerVersion.Value)
                                {
                                    syncDetail.Version = result.ServerVersion.Value;
                                }
                            }

                            await _repository.SyncDataDeleteAsync(entityType, deleteRecords!);

                            // The delete phase pages exactly as the change phase does, and a short
                            // page ends the entry.
                            request.Skip += result.TotalDeletedRecords.GetValueOrDefault();

                            if (result.TotalDeletedRecords < 100)
                            {
                                break;
                            }
                        }
                    }
                    else
                    {
                        // A failed response ends this entry quietly. Records from earlier pages
                        // stay imported, but a sync time not yet taken from a last page stays as it was.
                        break;
                    }
                }

                // One save per entry persists the detail's times, version and flags. Entries saved
                // before a later failure stay saved.
                await _dbContext.SaveChangesAsync(cancellationToken);
            }

            _logger.LogInformation("Sync import process finished...");
        }
        catch (Exception e)
        {
            // Catching here means a bad entry or type lookup ends the run without propagating to
            // the caller.
            _logger.LogError(e, "Seed background process crashed");
        }
    }
}
