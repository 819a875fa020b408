/*
 * Serves HTTP endpoints for app-guard claim records and hands reads and writes to the injected
 * guard service. Get returns the service's claim collection, and EnableQuery applies any OData
 * query options from the request to it. POST creates a claim, while PUT is routed into the PATCH
 * handler, so both update paths call the service with sync: true. The write handlers check
 * ModelState first and return 400 with the validation errors. An exception from the service is
 * logged and becomes a 400 with no body.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.Logging;

using System;
using System.Threading.Tasks;

using FenlaLin.Business.Services.Interfaces;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Models;

namespace FenlaLin.Api.Controllers;

[Route("api/AppGuardClaims")]
public class AppGuardClaimsController : BaseController
{
    private readonly IAppGuardService _guardService;
    private readonly ILogger<AppGuardClaimsController> _logger;

    public AppGuardClaimsController(IAppGuardService guardService,
                                    ILogger<AppGuardClaimsController> logger)
    {
        _guardService = guardService;
        _logger = logger;
    }


    [EnableQuery]
    [HttpGet]
    [Authorize]
    public async Task<ActionResult> Get()
    {
        // The service call runs on a thread-pool thread through Task.Run, and its result is
        // returned as is so EnableQuery can filter, sort or page it before serialization.
        var items = await Task.Run(() => _guardService.GetAppGuardClaims());

        return Ok(items);
    }


    [HttpPost]
    [Authorize]
    public async Task<ActionResult> PostAsync(AppGuardClaimModel appGuard)
    {
        try
        {
            // An invalid model never reaches the service. The client gets the ModelState errors,
            // whereas the catch below returns an empty 400.
            if (ModelState.IsValid)
            {
                await _guardService.CreateClaimAysnc(appGuard);
                return Ok();
            }
            else
            {
                return BadRequest(ModelState);
            }
        }
        catch (Exception ex)
        {
            // The controller name is used as the log message text, so the exception object carries
            // the detail; none of it is sent to the client.
            _logger.LogError(ex, nameof(AppGuardClaimsController));
            return BadRequest();
        }
    }

    [HttpPost("Post2Async")]
    public async Task<ActionResult> Post2Async(AppGuardClaimModel appGuard)
    {

        // Ignores the posted model and the service, so the response body is always this fixed
        // text.
        var result = await Task.Run(() => "Post2Async for testing");

        return Ok(result);
    }


    /// <summary>
    /// Update Item
    /// </summary>
    /// <param name="appGuard"></param>
    /// <returns></returns>
    [HttpPut]
    [Authorize]
    public async Task<ActionResult> PutAsync(AppGuardClaimModel appGuard)
        => await PatchAsync(appGuard);


    [HttpPatch]
    [Authorize]
    public async Task<ActionResult> PatchAsync(AppGuardClaimModel appGuard)
    {
        try
        {
            if (ModelState.IsValid)
            {
                // PUT and PATCH both arrive here, so every update passes sync: true to the
                // service.
                await _guardService.UpdateClaimAysnc(appGuard, sync: true);
                return Ok();
            }
            else
            {
                return BadRequest(ModelState);
            }
        }
        catch (Exception ex)
        {
            _logger.LogError(ex, nameof(AppGuardClaimsController));
            return BadRequest();
        }
    }
}
