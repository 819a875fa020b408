/*
 * Serves HTTP endpoints for app-guard records: an OData-queryable read, an update reachable by PUT
 * or PATCH, and a POST that publishes a database-sync message through MassTransit. Updates are
 * validated against ModelState and then passed to the guard service with sync: true. A validation
 * failure returns 400 with the errors, and an exception is logged and returns an empty 400. The
 * injected publish endpoint is used only by the POST action.
 */
using Asp.Versioning;

using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.Logging;

using Newtonsoft.Json.Linq;

using System;
using System.Threading.Tasks;

using FenlaLin.Business.Services.Interfaces;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Models;

namespace FenlaLin.Api.Controllers;

[Route("api/AppGuards")]
public class AppGuardsController : BaseController
{
    private readonly IAppGuardService _guardService;
    private readonly ILogger<AppGuardsController> _logger;
    private readonly MassTransit.IPublishEndpoint _publish;

    public AppGuardsController(IAppGuardService guardService,
                                   ILogger<AppGuardsController> logger,
                                   MassTransit.IPublishEndpoint publish)
    {
        _guardService = guardService;
        _logger = logger;
        _publish = publish;
    }


    [EnableQuery]
    [HttpGet]
    public async Task<ActionResult> Get()
    {
        // The service call runs through Task.Run, and EnableQuery applies OData query options to
        // the returned items before they are serialized.
        var items = await Task.Run(() => _guardService.GetAppGuards());

        return Ok(items);
    }

    /// <summary>
    /// Update Item
    /// </summary>
    /// <param name="appGuard"></param>
    /// <returns></returns>
    [Authorize]
    [HttpPut]
    public async Task<ActionResult> PutAsync(AppGuardModel appGuard)
        => await PatchAsync(appGuard);

    [Authorize]
    [HttpPost]
    public async Task<ActionResult> TestConsumer()
    {
        // Publishes a DatabaseSync message with only OperationType set to Add. The action returns
        // 200 once Publish completes and does not wait for any consumer to handle the message.
        await _publish.Publish(new Domain.Contracts.DatabaseSync
        {
            OperationType = Domain.Contracts.DBOperationType.Add
        });
        return Ok();
    }

    [Authorize]
    [HttpPatch]
    public async Task<ActionResult> PatchAsync(AppGuardModel appGuard)
    {
        try
        {
            if (ModelState.IsValid)
            {
                // sync: true is fixed here, so updates made through PUT as well as PATCH use it.
                await _guardService.UpdateAysnc(appGuard, sync: true);
                return Ok();
            }
            else
            {
                return BadRequest(ModelState);
            }
        }
        catch (Exception ex)
        {
            // The exception goes only to the log, and the client receives a 400 with no body.
            _logger.LogError(ex, nameof(AppGuardsController));
            return BadRequest();
        }
    }
}
