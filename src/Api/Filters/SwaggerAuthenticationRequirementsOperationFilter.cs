/*
 * Swashbuckle operation filter that adds a bearer security requirement to every operation in the
 * generated OpenAPI document. It creates the Security list when it is null and then appends the
 * requirement. It does not look at the action's [Authorize] attributes.
 */
using Microsoft.OpenApi.Models;
using Swashbuckle.AspNetCore.SwaggerGen;
using System.Collections.Generic;

namespace FenlaLin.Api.Filters;

public class SwaggerAuthenticationRequirementsOperationFilter : IOperationFilter
{
    public void Apply(OpenApiOperation operation, OperationFilterContext context)
    {
        if (operation.Security == null)
            operation.Security = new List<OpenApiSecurityRequirement>();

        var scheme = new OpenApiSecurityScheme
        {
            Reference = new OpenApiReference
            {
                Type = ReferenceType.SecurityScheme,
                Id = "bearer"
            }
        };

        // The scheme is only a reference, which resolves only if the document defines a security
        // scheme with the id "bearer". The empty list means no scopes are required.
        var securityRequirement = new OpenApiSecurityRequirement
        {
            [scheme] = new List<string>()
        };

        operation.Security.Add(securityRequirement);
    }
}
