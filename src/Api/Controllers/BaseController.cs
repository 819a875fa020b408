/*
 * Serves as the shared base for API controllers, providing input trimming and length checks, claim
 * lookups for the caller's identity, a mobile-device check from the user agent, and
 * ProblemDetails-shaped 400 and 401 responses. The TrySanitize helpers report failure through an
 * error string that can be passed to BadRequestExt, which wraps it into ProblemDetails via
 * ErrorResult.
 */
using System.Security.Claims;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Routing.Controllers;
using UAParser.FormFactor;
using UAParser.FormFactor.Models;
using FenlaLin.Common.Extensions;
using FenlaLin.Domain.Contracts;

namespace FenlaLin.Api.Controllers;

[ApiController]
[Route("api/[controller]")]
public class BaseController : ODataController
{
    protected RequestStatus Message { get; set; } = new RequestStatus();

    protected SerializableError SerializedModelState
    {
        get { return new SerializableError(ModelState); }
    }

    /// <summary>
    /// Trims all four inputs in place, with nulls becoming empty, before validating. It fails when
    /// both name and desc are empty, or when any input is longer than 512 characters. For example,
    /// a name of "  " and a null desc both end up empty, so the call fails.
    /// </summary>
    protected static bool TrySanitizeTextInputs(ref string name, ref string desc, ref string region, ref string language, out string? error)
    {
        name = (name ?? string.Empty).Trim();
        desc = (desc ?? string.Empty).Trim();
        region = (region ?? string.Empty).Trim();
        language = (language ?? string.Empty).Trim();

        if (name.Length == 0 && desc.Length == 0)
        {
            error = "Either 'name' or 'desc' must be provided.";
            return false;
        }
        if (name.Length > 512 || desc.Length > 512 ||
            region.Length > 512 || language.Length > 512)
        {
            error = "Inputs exceed 512 characters.";
            return false;
        }

        error = null;
        return true;
    }

    /// <summary>
    /// An empty term still passes after trimming; only a length over 256 fails.
    /// </summary>
    protected static bool TrySanitizeTerm(ref string term, out string? error)
    {
        term = (term ?? string.Empty).Trim();
        if (term.Length > 256)
        {
            error = "term exceeds 256 characters.";
            return false;
        }
        error = null;
        return true;
    }

    /// <summary>
    /// Parses the user agent again on each access, and is true only when the parsed form factor
    /// equals Mobile.
    /// </summary>
    protected bool MobileDevice => Parser.GetDefault().Parse(HttpContext.GetUserAgent()).Device.FormFactor == DeviceFormFactor.Mobile;

    protected string? GetUserId()
    {
        // Returns null when the caller has no "sub" claim.
        return User.FindFirstValue("sub");
    }

    protected string? GetEmployeeId()
    {
        string? employeeId = User.FindFirstValue("emp_id");
        return ((employeeId != null) ? employeeId : null);
    }

    /// <summary>
    /// A string error becomes Detail; any other object is added to Extensions under the "Error"
    /// key.
    /// </summary>
    private ProblemDetails ErrorResult(int? statusCode, string title, object error)
    {
        ProblemDetails problemDetails = new ProblemDetails
        {
            Status = statusCode,
            Title = title
        };
        if (error is string)
        {
            problemDetails.Detail = error.ToString();
        }
        else
        {
            problemDetails.Extensions.Add("Error", error);
        }

        return problemDetails;
    }

    protected virtual IActionResult BadRequestExt(object error)
    {
        ProblemDetails problemDetails = ErrorResult(400, "Bad Request", error);
        return BadRequest(problemDetails);
    }

    protected virtual IActionResult UnauthorizedExt(object error)
    {
        ProblemDetails problemDetails = ErrorResult(401, "Unauthorized", error);
        return Unauthorized(problemDetails);
    }
}
