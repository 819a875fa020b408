using System.Net;

namespace FenlaLin.Tests;

[Collection("program")]
public class StartupTests(ProgramFixture program)
{
    [Fact]
    public async Task Program_starts_and_answers_health_and_odata_metadata()
    {
        var client = program.CreateClient();

        var health = await client.GetAsync("/health");
        Assert.Equal(HttpStatusCode.OK, health.StatusCode);
        Assert.Contains("Healthy", await health.Content.ReadAsStringAsync());

        var metadata = await client.GetAsync("/api/$metadata");
        Assert.Equal(HttpStatusCode.OK, metadata.StatusCode);
        Assert.Contains("TrajectoryPoint", await metadata.Content.ReadAsStringAsync());
    }
}
