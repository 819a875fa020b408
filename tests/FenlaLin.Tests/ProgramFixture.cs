using Microsoft.AspNetCore.Mvc.Testing;

namespace FenlaLin.Tests;

/// <summary>
/// The program started in-process through its own Main, ProgramBase and Startup, on the local PostgreSQL
/// of appsettings.json. One instance is shared by every test class of the "program" collection.
/// </summary>
public class ProgramFixture : WebApplicationFactory<FenlaLin.Api.Program>
{
}

[CollectionDefinition("program")]
public class ProgramCollection : ICollectionFixture<ProgramFixture>
{
}
