/*
 * Serves incremental data sync for a client identified by an entity consent key, and lets a caller
 * start a data import. Sync loads the SyncInformation row and its details, then takes one of two
 * paths. One path returns entity records whose Timestamp falls inside a window ending at the
 * server's last transaction time. The other returns transaction ids from SyncDeleteInformation
 * inside a delete-time window. Every response carries the server's times and version so the client
 * can send them back on its next call.
 */
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using System.Linq;
using System.Linq.Expressions;
using FenlaLin.Api.Filters;
using FenlaLin.Business.DataAccess;
using FenlaLin.Common.Enums;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Services;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.SyncData;
using FenlaLin.Domain.Settings;
using FenlaLin.Proxy;

namespace FenlaLin.Api.Controllers;

public class SyncDataController(
	ILogger<SyncDataController> logger, ISyncImportService importService, IRepository repository, BaseDbContext dbContext) : BaseController
{
	private readonly ILogger<SyncDataController> _logger = logger;
	private readonly ISyncImportService _importService = importService;
	private readonly IRepository _repository = repository;
	private readonly BaseDbContext _dbContext = dbContext;

	[HttpPost("sync")]
	public async Task<IActionResult> Sync([FromBody] SyncRequestModel model)
	{
		// Filled in step by step by whichever branch runs, then returned as the response body.
		SyncResultModel syncModel = new();
		if (!ModelState.IsValid)
		{
			syncModel.IsSuccessfullyCompleted = false;
			syncModel.Message = string.Join(", ", ModelState);
			return BadRequest(syncModel);
		}
		// The details are loaded eagerly so the Count check below sees them; if no row matches the
		// key, FirstOrDefaultAsync gives null.
		SyncInformation? informationDetail = await _dbContext.SyncInformation.Include(i => i.SyncInformationDetails).FirstOrDefaultAsync(f => f.EntityConsentKey == model.EntityConsentKey);

		if (informationDetail == null || informationDetail.SyncInformationDetails.Count == 0)
		{
			syncModel.IsSuccessfullyCompleted = false;
			syncModel.Message = $"No {nameof(SyncInformation)} record is found for entity consent key : {model.EntityConsentKey}";
			return BadRequest(syncModel);
		}
		bool isInitialSyncRequest = false;
		List<FilterColumn> filterColumns = [];
		try
		{
			// Only the first detail row drives the sync; the ! holds because the Count check above
			// rejected an empty collection.
			SyncInformationDetail syncInformationDetail = informationDetail.SyncInformationDetails.FirstOrDefault()!;
			// The entity type is resolved at runtime from the stored name and is then passed to
			// the select, filter and query calls below.
			Type? entityType = Type.GetType(informationDetail.Name);
			if (!model.FetchDeleteRecords)
			{
				bool fetchUpdateRecords = true;
				// The client is current when its time is not earlier than the server's. Example:
				// server 10:00 and client 10:00 means nothing is fetched. This branch does not
				// return; it falls through to the Ok at the end.
				if (model.LastTransactionTime.HasValue && syncInformationDetail.LastTransactionTime <= model.LastTransactionTime.Value)
				{
					syncModel.HasUpdatedRecords = false;
					syncModel.TotalUpdatedRecords = 0;
					syncModel.IsSuccessfullyCompleted = true;
					syncModel.Message = "No Records are found for sync";
					fetchUpdateRecords = false;
				}
				// A request with no client time is treated as an initial sync, which fetches
				// everything up to the server time.
				if (!model.LastTransactionTime.HasValue)
				{
					isInitialSyncRequest = true;
				}
				if (fetchUpdateRecords)
				{
					filterColumns.Clear();
					if (!isInitialSyncRequest)
					{
						// Both bounds are inclusive. Example: client 09:00 and server 10:00
						// selects Timestamp from 09:00 through 10:00, so rows stamped exactly
						// 09:00 are sent again.
						filterColumns.AddRange(
						[
							new FilterColumn { Name = "Timestamp", Type = "System.DateTime", Value = model.LastTransactionTime.Value.ToIsoFormat(), IsStartingPredicate = true , Operator = RelationalOperator.GreaterThanEqualTo },
						new FilterColumn { Name = "Timestamp", Type = "System.DateTime", Value = syncInformationDetail.LastTransactionTime.ToIsoFormat(), JoiningOperator = LogicalOperator.And, Operator = RelationalOperator.LessThanEqualTo }
						]);
					}
					else
					{
						// An initial sync has only the upper bound, and IsStartingPredicate marks
						// it as the first term.
						filterColumns.AddRange(
						[
							new FilterColumn { Name = "Timestamp", Type = "System.DateTime", Value = syncInformationDetail.LastTransactionTime.ToIsoFormat(), JoiningOperator = LogicalOperator.And,IsStartingPredicate = true, Operator = RelationalOperator.LessThanEqualTo }
						]);
					}
					// Caller filters are appended after the timestamp window, so they combine with
					// it through their own joining operators.
					if (model.FilterColumns != null && model.FilterColumns.Count > 0)
					{
						filterColumns.AddRange(model.FilterColumns);
					}
					// The select projection is built only when SelectColumns is non-empty;
					// ordering and Skip/Take paging are passed through to the repository.
					object data = _repository.FindAllBy(selectExpression: !string.IsNullOrEmpty(model.SelectColumns) ? ISelectBuilder.GetSelect(model.SelectColumns, entityType!) : null, entityType: entityType!, orderBy: model.OrderBy, predicate: IFilterBuilder.GetPredicate(filterColumns, entityType!), skip: model.Skip, take: model.Take);

					if (data != null)
					{
						// Records are serialized only when the count is positive, but the server
						// time, version and type are reported either way.
						syncModel.TotalUpdatedRecords = data.GetCountIfEnumerable();
						if (syncModel.TotalUpdatedRecords > 0)
						{
							syncModel.Records.EntityData = await data.SerializeAsync();
							syncModel.HasUpdatedRecords = true;
						}
						else
						{
							syncModel.HasUpdatedRecords = false;
						}
						syncModel.ServerLastTransactionTime = syncInformationDetail.LastTransactionTime;
						syncModel.ServerVersion = syncInformationDetail.Version;
						// The versionless type name is sent so the client can tell what EntityData
						// holds.
						syncModel.Records.EntityType = data.GetType().AssemblyQualifiedNameWithNoVersion();
					}
				}
			}
			else
			{
				filterColumns.Clear();
				// Nullable equality also holds when both sides are null, so a server with no
				// deletions answers "No records to delete" to a client that has never synced
				// deletes.
				if (model.LastDeleteTransactionTime == syncInformationDetail.LastDeleteTransactionTime)
				{
					syncModel.HasDeletedRecords = false;
					syncModel.IsSuccessfullyCompleted = true;
					syncModel.Message = "No records to delete";
					syncModel.TotalDeletedRecords = 0;
					return Ok(syncModel);
				}
				else if (model.LastDeleteTransactionTime.HasValue && syncInformationDetail.LastDeleteTransactionTime > model.LastDeleteTransactionTime.Value)
				{
					syncModel.HasDeletedRecords = false;
					filterColumns.AddRange([
						new FilterColumn { Name = "LastDeleteTransactionTime", Type = "System.DateTime", Value = model.LastDeleteTransactionTime.Value.ToIsoFormat() , IsStartingPredicate = true,Operator = RelationalOperator.GreaterThanEqualTo },
						new FilterColumn { Name = "LastDeleteTransactionTime", Type = "System.DateTime", Value = syncInformationDetail.LastDeleteTransactionTime.Value.ToIsoFormat() , JoiningOperator = LogicalOperator.And,Operator = RelationalOperator.LessThanEqualTo }
						]);
				}
				else if (!model.LastDeleteTransactionTime.HasValue)
				{
					if (syncInformationDetail.LastDeleteTransactionTime.HasValue)
					{
						filterColumns.AddRange([
						new FilterColumn { Name = "LastDeleteTransactionTime", Type = "System.DateTime", Value = syncInformationDetail.LastDeleteTransactionTime.Value.ToIsoFormat() , JoiningOperator = LogicalOperator.And,Operator = RelationalOperator.LessThanEqualTo }
						]);
					}
				}
				// This restricts the delete entries to the detail row being synced.
				filterColumns.Add(new FilterColumn { Name = "SyncInformationDetailId", Type = "System.Guid", Value = syncInformationDetail.Id.ToString(), JoiningOperator = LogicalOperator.And, Operator = RelationalOperator.EqualTo });
				Expression<Func<SyncDeleteInformation, bool>> predicate = IFilterBuilder.GetPredicate<SyncDeleteInformation>(filterColumns);
				var records = _dbContext.SyncDeleteInformation!.Where(predicate).Skip(model.Skip).Take(model.Take).ToList();
				// An empty page still reports the server delete time so the client can move its
				// marker forward.
				if (records == null || records.Count == 0)
				{
					syncModel.ServerLastDeleteTransactionTime = syncInformationDetail.LastDeleteTransactionTime;
					return Ok(syncModel);
				}
				syncModel.HasDeletedRecords = records.Count > 0;
				syncModel.TotalDeletedRecords = records.Count;
				// Only transaction ids are returned, and EntityType names string[] so the client
				// knows how to read them.
				syncModel.DeleteRecords.EntityData = await records.Select(s => s.TransactionId).ToArray().SerializeAsync();
				syncModel.DeleteRecords.EntityType = typeof(string[]).FullName;
				if (syncInformationDetail.LastDeleteTransactionTime.HasValue)
				{
					syncModel.ServerLastDeleteTransactionTime = syncInformationDetail.LastDeleteTransactionTime;
				}
				syncModel.ServerVersion = syncInformationDetail.Version;
			}
			return Ok(syncModel);
		}
		catch (Exception exception)
		{
			// The exception is logged and the request ends with a BadRequest that has no body.
			_logger.LogError(exception, "");
		}
		return BadRequest();
	}

	/// <summary>
	/// Runs the import inside the request; the background option is rejected with BadRequest.
	/// </summary>
	[HttpGet]
	public async Task<IActionResult> InitializeSync(bool runAsBackgroundService = false)
	{
		if (!runAsBackgroundService)
		{
			// CancellationToken.None means the import keeps running even if the client
			// disconnects.
			await _importService.InitiateImport(CancellationToken.None);
			return Ok(Message.ProcessSuccessFullyCompleted());
		}
		else
		{
			Message.IsSuccessfullyCompleted = false;
			Message.Message = "Background service feature is not yet implemented";
			return BadRequest(Message);
		}
	}
}
