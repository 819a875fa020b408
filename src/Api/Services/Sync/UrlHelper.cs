using System;
using System.Net.Http.Json;

namespace FenlaLin.Api.Services.Sync;

public static class UrlHelper
{
    /// <summary>
    /// Development uses localhost with the given port. Any other environment uses the fixed host
    /// with projectName, and baseUrl follows /api/.
    /// </summary>
    public static string ToCompleteApiEndpoint(this string baseUrl, int port, string projectName)
    {
        // Check if the current environment is Development
        if (IsDevelopmentEnvironment())
            return $"https://localhost:{port}/api/{baseUrl}";
        
        // Return the production URL with the project name
        return $"https://sync-host.example/{projectName}/api/{baseUrl}";
    }
    
    private static bool IsDevelopmentEnvironment()
    {
        // Case-sensitive match; an unset variable counts as not Development.
        return Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT") == "Development";
    }
}
