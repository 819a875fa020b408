/*
 * Two tests against the program shared through the fixture: one checks that the health check, the
 * OData metadata and the endpoint and handler listing pages answer, and the other writes a setting
 * through IAppSettingProvider and reads it back through both the provider and IConfiguration.
 */
using System.Net;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Tests;

[Collection("program")]
public class StartupTests(ProgramFixture program)
{
    [Fact]
    public async Task Program_starts_and_answers_health_odata_metadata_and_its_listings()
    {
        var client = program.CreateClient();

        var health = await client.GetAsync("/health");
        Assert.Equal(HttpStatusCode.OK, health.StatusCode);
        Assert.Contains("Healthy", await health.Content.ReadAsStringAsync());

        var metadata = await client.GetAsync("/api/$metadata");
        Assert.Equal(HttpStatusCode.OK, metadata.StatusCode);
        Assert.Contains("TrajectoryPoint", await metadata.Content.ReadAsStringAsync());

        Assert.Contains("<li>ObjectData</li>", await client.GetStringAsync("/endpoints"));
        Assert.Contains("<li>StoreConsumer</li>", await client.GetStringAsync("/handlers"));
    }

    [Fact]
    public async Task Settings_written_through_the_provider_are_stored_and_read_through_the_configuration()
    {
        var provider = program.Services.GetRequiredService<IAppSettingProvider>();
        var configuration = program.Services.GetRequiredService<IConfiguration>();
        // The key gets a fresh GUID, so each run writes a key that no earlier run against the same
        // database has stored.
        var key = "StartupTests:" + Guid.NewGuid().ToString("N");

        await provider.SetValueAsync(key, 42, "a test setting");
        await provider.ReLoadAsync();

        Assert.Equal(42, provider.GetValue<int>(key));
        Assert.Equal("42", provider.GetString(key, forceRefresh: true));
        Assert.Equal("42", configuration[key]);
        Assert.Contains(configuration.GetChildren(), section => section.Key == "ApiURLs");
    }
}
