using System.Net.Http.Json;
using FenlaLin.Stubs.StateManagement;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;

namespace FenlaLin.Tests;

/// <summary>
/// The program started in-process through its own Main, ProgramBase and Startup, on the local PostgreSQL
/// of appsettings.json. One instance is shared by every test class of the "program" collection.
/// </summary>
public class ProgramFixture : WebApplicationFactory<FenlaLin.Api.Program>
{
    private readonly WebApplication _stateManagement;

    /// <summary>
    /// The "statem" stand-in (stubs/servers/StateManagement) on a free loopback port. The program's
    /// ApiURLs:StateManagement and ProjectMetaData:BaseUrl (the base of the condition services' /eligible) point at it.
    /// </summary>
    public Uri StateManagement { get; }

    public ProgramFixture()
    {
        _stateManagement = StateManagementServer.Build("--urls", "http://127.0.0.1:0");
        _stateManagement.StartAsync().GetAwaiter().GetResult();
        StateManagement = new Uri(_stateManagement.Urls.First() + "/");
    }

    /// <summary>Stores records in an entity set of the "statem" stand-in (e.g. "Activity", "RoutingSlipDetail").</summary>
    public async Task SeedAsync(string set, params object[] records)
    {
        using var http = new HttpClient { BaseAddress = StateManagement };
        (await http.PostAsJsonAsync(set, records)).EnsureSuccessStatusCode();
    }

    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.ConfigureAppConfiguration(config => config.AddInMemoryCollection(new Dictionary<string, string>
        {
            ["ApiURLs:StateManagement"] = StateManagement.ToString(),
            ["ProjectMetaData:BaseUrl"] = StateManagement.ToString(),
        }));

    public override async ValueTask DisposeAsync()
    {
        await base.DisposeAsync();
        await _stateManagement.DisposeAsync();
    }
}

[CollectionDefinition("program")]
public class ProgramCollection : ICollectionFixture<ProgramFixture>
{
}
