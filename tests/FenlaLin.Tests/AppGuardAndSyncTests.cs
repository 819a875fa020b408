/*
 * Integration tests that drive the program over HTTP through ProgramFixture's in-memory server,
 * seed and read rows directly through BaseDbContext in fresh DI scopes, and listen on the
 * MassTransit bus for DatabaseSync messages. Tests share one database, so they keep apart by
 * unique application names, claim types and random consent keys. Sync tests seed a SyncInformation
 * row whose detail holds fixed watermarks and two delete records. Export tests post to the sync
 * endpoint against that row. Import tests point an Import row either at a second program instance
 * on loopback https or at a handler that answers with a prepared page, then check what lands in
 * the importer's database. The import tests clear the Import rows before and after they run,
 * because the importer runs every Import row it finds.
 */
using System.Net;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.Json;
using MassTransit;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using FenlaLin.Api.Models;
using FenlaLin.Api.Services.OAuth;
using FenlaLin.Api.Services.OAuth.Google;
using FenlaLin.Business.DataAccess;
using FenlaLin.Business.Services.Interfaces;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Services;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Entities.SyncData;
using FenlaLin.Domain.Entities.SyncData.Enums;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Stubs.TokenIssuer;

namespace FenlaLin.Tests;

/// <summary>
/// api/AppGuards, api/AppGuardClaims (JWT from the stand-in issuer), api/SyncData (the sync endpoint and the import from a
/// peer: a second instance of the program on loopback https), the rules of AppGuardService and the sign-in helpers
/// (IsAuthenticated, the OAuth state).
/// </summary>
[Collection("program")]
public class AppGuardAndSyncTests(ProgramFixture program)
{
    /// <summary>
    /// The assembly-qualified form, the type's full name followed by ", FenlaLin", which is the
    /// form SyncInformation Name and EntityBaseName are seeded with.
    /// </summary>
    private static readonly string GuardType = typeof(AppGuard).FullName + ", FenlaLin";
    /// <summary>
    /// Seeded on Export rows as the server's last transaction and last delete times. Export tests
    /// expect them echoed back, and import tests expect them copied into the importer's detail.
    /// Watermark lies between the two guard timestamps used in the sync test, and DeleteWatermark
    /// lies after the later of the two delete records.
    /// </summary>
    private static readonly DateTime Watermark = Utc(2025, 6, 1), DeleteWatermark = Utc(2025, 3, 1);

    [Fact]
    public async Task AppGuards_are_read_updated_and_published_as_DatabaseSync()
    {
        // A unique application name and an Id filter make the OData read return only this row,
        // even though other tests write to the same table.
        var guard = await SeedAsync(program.Services, Guard("guards-" + Guid.NewGuid(), Utc(2025, 1, 1)));
        var client = program.CreateClient();

        var read = await client.GetFromJsonAsync<List<AppGuardDto>>($"/api/AppGuards?$filter=Id eq {guard.Id}");
        Assert.Equal(guard.ApplicationName, Assert.Single(read).ApplicationName);
        // The anonymous GET above succeeded, but an update without a token is refused with 401.
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.PutAsJsonAsync("/api/AppGuards", new AppGuardModel { Id = guard.Id, EntityConsentKey = 41 })).StatusCode);

        // A token with only a sub claim is enough for both PUT and the bodiless POST below.
        client.DefaultRequestHeaders.Authorization = Bearer(new Claim("sub", Guid.NewGuid().ToString()));
        // Waits for two messages, one for each write below, so the update and the add can both be
        // checked.
        var messages = await PublishedAsync(2, async () =>
        {
            Assert.Equal(HttpStatusCode.OK, (await client.PutAsJsonAsync("/api/AppGuards", new AppGuardModel { Id = guard.Id, EntityConsentKey = 42 })).StatusCode);
            Assert.Equal(HttpStatusCode.OK, (await client.PostAsync("/api/AppGuards", null)).StatusCode);
        });
        // The update message carries the serialized guard (its Entity contains the Id), and its
        // DbEntityType starts with the AppGuard full name.
        Assert.Contains(messages, m => m.OperationType == DBOperationType.Update && m.Entity?.Contains(guard.Id.ToString()) == true && m.DbEntityType.StartsWith(typeof(AppGuard).FullName));
        // The POST with no body still publishes an Add, with a null Entity.
        Assert.Contains(messages, m => m.OperationType == DBOperationType.Add && m.Entity == null);
        // Reading the row back proves the PUT was stored and not only published.
        Assert.Equal(42, (await client.GetFromJsonAsync<List<AppGuardDto>>($"/api/AppGuards?$filter=Id eq {guard.Id}"))[0].EntityConsentKey);
    }

    [Fact]
    public async Task AppGuardClaims_need_a_token_and_are_created_and_updated()
    {
        var client = program.CreateClient();
        var type = "role-" + Guid.NewGuid();
        // Creating and reading claims needs a token, while Post2Async answers anonymously with
        // fixed text.
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.PostAsJsonAsync("/api/AppGuardClaims", new AppGuardClaimModel { ClaimType = type, ClaimValue = "reader" })).StatusCode);
        Assert.Equal("Post2Async for testing", await (await client.PostAsJsonAsync("/api/AppGuardClaims/Post2Async", new AppGuardClaimModel())).Content.ReadAsStringAsync());
        var query = $"/api/AppGuardClaims?$filter=ClaimType eq '{type}'";
        Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync(query)).StatusCode);

        // This token carries emp_id and a Permissions claim whose JSON array holds one entry with
        // an empty FieldPermissions object. The creates and updates below are made with this set
        // of claims.
        client.DefaultRequestHeaders.Authorization = Bearer(new Claim("sub", Guid.NewGuid().ToString()), new Claim("emp_id", Guid.NewGuid().ToString()),
            new Claim("Permissions", """[{"FieldPermissions":"{}"}]"""));
        Assert.Equal(HttpStatusCode.OK, (await client.PostAsJsonAsync("/api/AppGuardClaims", new AppGuardClaimModel { ClaimType = type, ClaimValue = "reader" })).StatusCode);
        var claim = Assert.Single(await client.GetFromJsonAsync<List<AppGuardClaimDto>>(query));
        Assert.Equal("reader", claim.ClaimValue);
        // PUT and then PATCH on the same Id both count as updates; the final read shows the PATCH
        // value.
        Assert.Equal(HttpStatusCode.OK, (await client.PutAsJsonAsync("/api/AppGuardClaims", new AppGuardClaimModel { Id = claim.Id, ClaimType = type, ClaimValue = "writer" })).StatusCode);
        Assert.Equal(HttpStatusCode.OK, (await client.PatchAsJsonAsync("/api/AppGuardClaims", new AppGuardClaimModel { Id = claim.Id, ClaimType = type, ClaimValue = "owner" })).StatusCode);
        Assert.Equal("owner", Assert.Single(await client.GetFromJsonAsync<List<AppGuardClaimDto>>(query)).ClaimValue);
    }

    [Fact]
    public async Task A_token_with_CompanyId_reads_only_the_claims_of_its_company()
    {
        var company = Guid.NewGuid();
        var type = "company-" + Guid.NewGuid();
        // One claim belongs to the company and the other has no CompanyId. Both share the same
        // unique claim type, so only the CompanyId filter can tell them apart.
        await SeedAsync(program.Services, new AppGuardClaim { ClaimType = type, ClaimValue = "own", CompanyId = company }, new AppGuardClaim { ClaimType = type, ClaimValue = "other" });
        var client = program.CreateClient();
        client.DefaultRequestHeaders.Authorization = Bearer(new Claim("sub", Guid.NewGuid().ToString()), new Claim("CompanyId", company.ToString()));

        var claims = await client.GetFromJsonAsync<List<AppGuardClaimDto>>($"/api/AppGuardClaims?$filter=ClaimType eq '{type}'");

        // Only the company's claim is returned; the row with no CompanyId is filtered out too.
        Assert.Equal("own", Assert.Single(claims).ClaimValue);
    }

    [Fact]
    public async Task IsAuthenticated_holds_for_a_token_the_jwt_middleware_accepted_and_not_for_any_other_credential()
    {
        // Server.SendAsync runs a request through the whole pipeline and returns the HttpContext,
        // so the authentication result can be inspected directly.
        var signedIn = await program.Server.SendAsync(c =>
        {
            c.Request.Path = "/health";
            c.Request.Headers.Authorization = Bearer(new Claim("sub", Guid.NewGuid().ToString())).ToString();
        });
        var basic = await program.Server.SendAsync(c =>
        {
            c.Request.Path = "/health";
            // A Basic credential carries no JWT, so the jwt middleware sets no authenticated user
            // for it.
            c.Request.Headers.Authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes("reader:secret"));
        });

        Assert.True(signedIn.IsAuthenticated());
        Assert.False(basic.IsAuthenticated());
    }

    [Fact]
    public async Task The_OAuth_callback_reads_only_a_state_that_the_authorization_url_issued()
    {
        using var scope = program.Services.CreateScope();
        var services = scope.ServiceProvider;
        // The provider is built directly. Its HttpContextAccessor holds a context whose
        // RequestServices is this scope, so it resolves services the same way it would during a
        // request.
        var google = new GoogleOAuthProvider(services.GetRequiredService<IConfiguration>(), new HttpContextAccessor { HttpContext = new DefaultHttpContext { RequestServices = services } },
            services.GetRequiredService<IHttpClientFactory>(), services.GetRequiredService<ILogger<OAuthProviderBase>>(), services.GetRequiredService<IAppSettingProvider>());
        var userId = Guid.NewGuid().ToString();
        // The two pairs are carried in the state alongside the return URL.
        var url = google.AuthorizationUrl("drive", "https://app.example/done", new("userId", userId), new("provider", "GoogleDrive"));
        // Takes everything after "&state=" and unescapes it, which assumes that state is the last
        // query parameter of the URL.
        var issued = Uri.UnescapeDataString(url[(url.IndexOf("&state=") + "&state=".Length)..]);

        // The return URL is rebuilt from the issued state: fetchToken=true, then provider and
        // userId, and an empty tokenUser.
        Assert.Equal($"https://app.example/done?fetchToken=true&provider=GoogleDrive&userId={userId}&tokenUser=", google.ApplicationReturnUrl(new ExternalTokenResponse { State = issued }));

        // The same fields as plain JSON, which AuthorizationUrl did not produce.
        var notIssued = JsonSerializer.Serialize(new Dictionary<string, string> { ["userId"] = userId, ["returnUrl"] = "https://app.example/done", ["provider"] = "GoogleDrive" });
        // A state that cannot be unprotected fails with a CryptographicException in the callback
        // and in the token exchange alike, so a client cannot hand-craft a return URL or user.
        Assert.ThrowsAny<CryptographicException>(() => google.ApplicationReturnUrl(new ExternalTokenResponse { State = notIssued }));
        await Assert.ThrowsAnyAsync<CryptographicException>(() => google.GetAccessToken("code", notIssued));
    }

    [Fact]
    public async Task Guard_and_claim_endpoints_answer_400_for_an_invalid_model_or_an_unknown_row()
    {
        var client = program.CreateClient();
        client.DefaultRequestHeaders.Authorization = Bearer(new Claim("sub", Guid.NewGuid().ToString()));
        // "not-a-guid" cannot bind to a Guid property, so model validation answers 400 before any
        // database work.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsync("/api/AppGuardClaims", Json("""{"AppGuardId":"not-a-guid"}"""))).StatusCode);
        // A string for an integer field fails binding the same way.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PatchAsync("/api/AppGuards", Json("""{"EntityConsentKey":"many"}"""))).StatusCode);
        // A well-formed model whose Id matches no row also answers 400, not 404.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PatchAsJsonAsync("/api/AppGuards", new AppGuardModel { Id = Guid.NewGuid() })).StatusCode);
        // The same rule holds for a PUT on an unknown claim.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PutAsJsonAsync("/api/AppGuardClaims", new AppGuardClaimModel { Id = Guid.NewGuid(), ClaimType = "x" })).StatusCode);
    }

    [Fact]
    public async Task AppGuardService_publishes_an_update_only_when_asked_and_finds_guards_by_route()
    {
        var guard = Guard("service-" + Guid.NewGuid(), Utc(2025, 1, 1));
        // The route fields that FindAsync matches on below.
        guard.ControllerName = "Orders";
        guard.ActionName = "Get";
        guard.HttpMethod = "GET";
        await SeedAsync(program.Services, guard);
        var role = Guid.NewGuid();
        // A second permission for another role must not be returned when only the first role is
        // asked for.
        await SeedAsync(program.Services, new RolePermission { RoleId = role }, new RolePermission { RoleId = Guid.NewGuid() });
        using var scope = program.Services.CreateScope();
        var service = scope.ServiceProvider.GetRequiredService<IAppGuardService>();

        // Waits for one message; PublishedAsync also waits a short while longer, so a message from
        // the sync: false call would still be caught.
        var messages = await PublishedAsync(1, async () =>
        {
            Assert.True(await service.UpdateAysnc(new AppGuardModel { Id = guard.Id, FieldPermissions = """{"quiet":1}""" }, sync: false));
            Assert.True(await service.UpdateAysnc(new AppGuardModel { Id = guard.Id, FieldPermissions = """{"loud":1}""" }));
        });
        // Exactly one message mentions this guard, and it is the one with the "loud" permissions,
        // so sync: false stored the change without publishing.
        Assert.Single(messages, m => m.Entity?.Contains(guard.Id.ToString()) == true);
        Assert.Contains("loud", messages.Single(m => m.Entity?.Contains(guard.Id.ToString()) == true).Entity);

        Assert.Equal(guard.Id, (await service.FindAsync(guard.ApplicationName, "Orders", "Get", "GET")).Id);
        // The HTTP method is part of the match: the same controller and action with POST finds
        // nothing.
        Assert.Null(await service.FindAsync(guard.ApplicationName, "Orders", "Get", "POST"));
        Assert.Equal(role, Assert.Single(await service.GetRolePermissionsAsync([role])).RoleId);
        // An empty list of role ids yields an empty result.
        Assert.Empty(await service.GetRolePermissionsAsync(Array.Empty<Guid>()));
    }

    [Fact]
    public async Task Sync_returns_the_changed_records_up_to_the_servers_watermark()
    {
        var app = "sync-" + Guid.NewGuid();
        // An Export row under a new key, with Watermark and version 4 as the server's state; port
        // 0 is not used by export.
        var (key, _) = await SeedSyncInformationAsync(program.Services, MigrationType.Export, 0);
        var before = Guard(app, Utc(2025, 1, 1));
        // `before` is older than Watermark and `after` is newer.
        var after = Guard(app, Utc(2025, 7, 1));
        await SeedAsync(program.Services, before, after);
        var client = program.CreateClient();
        // The filter on the unique application name limits the result to these two guards.
        // LastTransactionTime is left unset on the first call, so every change up to the server
        // watermark is eligible.
        var request = new SyncRequestModel
        {
            EntityConsentKey = key, OrderBy = "Id", Take = 100, SelectColumns = "Id,ApplicationName,Timestamp",
            FilterColumns = [new FilterColumn { Name = "ApplicationName", Type = "System.String", Value = app }],
        };

        // Only `before` comes back: records newer than the server's watermark are held back even
        // though they exist.
        var first = await SyncAsync(client, request);
        Assert.True(first.HasUpdatedRecords);
        Assert.Equal(1, first.TotalUpdatedRecords);
        Assert.Contains(before.Id.ToString(), first.Records.EntityData);
        Assert.DoesNotContain(after.Id.ToString(), first.Records.EntityData);
        // The server's watermark and version come back so the client can use them for its next
        // call.
        Assert.Equal(Watermark, first.ServerLastTransactionTime);
        Assert.Equal(4, first.ServerVersion);

        // With the client already at the server watermark, nothing lies between the two, so the
        // second call reports no records.
        request.LastTransactionTime = Watermark;
        var again = await SyncAsync(client, request);
        Assert.False(again.HasUpdatedRecords);
        Assert.Equal("No Records are found for sync", again.Message);
    }

    [Fact]
    public async Task Sync_returns_the_deleted_ids_since_the_clients_delete_time()
    {
        // deleted[0] was removed before the client's delete time and deleted[1] after it.
        var (key, deleted) = await SeedSyncInformationAsync(program.Services, MigrationType.Export, 0);
        // A second Export row under another key. Its delete records must not leak into the first
        // key's answer.
        var (_, otherEntity) = await SeedSyncInformationAsync(program.Services, MigrationType.Export, 0);
        var client = program.CreateClient();
        var request = new SyncRequestModel { EntityConsentKey = key, FetchDeleteRecords = true, LastDeleteTransactionTime = Utc(2025, 1, 1), Take = 100 };

        var since = await SyncAsync(client, request);
        Assert.True(since.HasDeletedRecords);
        Assert.Contains(deleted[1], since.DeleteRecords.EntityData);
        Assert.DoesNotContain(deleted[0], since.DeleteRecords.EntityData);
        Assert.DoesNotContain(otherEntity[1], since.DeleteRecords.EntityData); // a delete of another entity's profile
        // ServerLastDeleteTransactionTime is the detail's LastDeleteTransactionTime, not the time
        // of the newest delete record.
        Assert.Equal(DeleteWatermark, since.ServerLastDeleteTransactionTime);

        // Asking again from the server's delete watermark returns no ids.
        request.LastDeleteTransactionTime = DeleteWatermark;
        Assert.Equal("No records to delete", (await SyncAsync(client, request)).Message);
    }

    [Fact]
    public async Task Sync_answers_400_for_an_unknown_entity_consent_key_or_an_invalid_model()
    {
        var client = program.CreateClient();

        // -7 is never seeded, since generated keys start at 1,000,000, so no SyncInformation
        // matches it and the message names the key.
        var unknown = await client.PostAsJsonAsync("/api/SyncData/sync", new SyncRequestModel { EntityConsentKey = -7 });
        Assert.Equal(HttpStatusCode.BadRequest, unknown.StatusCode);
        Assert.Contains("No SyncInformation record is found for entity consent key : -7", await unknown.Content.ReadAsStringAsync());
        Assert.Equal(HttpStatusCode.BadRequest, (await client.PostAsync("/api/SyncData/sync", Json("""{"EntityConsentKey":"seven"}"""))).StatusCode);
        // The import entry point refuses the background-service flag with 400.
        Assert.Equal(HttpStatusCode.BadRequest, (await client.GetAsync("/api/SyncData?runAsBackgroundService=true")).StatusCode);
    }

    [Fact]
    public async Task InitializeSync_imports_changed_and_deleted_records_from_a_peer_on_loopback()
    {
        // Disposed at the end of the test, after both hosts.
        using var certificate = MakeLocalhostCertificate();
        // The peer gets its own database, named after the configured one plus "_peer", so its rows
        // never mix with the importer's.
        var database = program.Services.GetRequiredService<IConfiguration>()["PG_MICROSERVICE_DB_NAME"] + "_peer";
        await using var peer = new PeerProgram(database);
        // Port 0 lets the operating system pick a free port; https uses the certificate made
        // above.
        peer.UseKestrel(kestrel => kestrel.Listen(IPAddress.Loopback, 0, listen => listen.UseHttps(certificate)));
        peer.StartServer();
        // The port actually bound is read back from the server's address feature; it becomes the
        // importer's DevelopmentPort.
        var port = new Uri(peer.Services.GetRequiredService<IServer>().Features.Get<IServerAddressesFeature>()!.Addresses.First()).Port;
        // The importer trusts the peer's certificate made at run time, as a trusted development certificate would be.
        await using var importer = program.WithWebHostBuilder(b => b.ConfigureServices(services => services.ConfigureHttpClientDefaults(http =>
            http.ConfigurePrimaryHttpMessageHandler(() => new HttpClientHandler { ServerCertificateCustomValidationCallback = (_, c, _, _) => c?.Thumbprint == certificate.Thumbprint }))));

        // The peer's database can still hold rows from an earlier run, so all of its sync rows are
        // removed along with the importer's Import rows.
        await ClearAsync(importer.Services, peer.Services);
        // A guard that exists only on the peer and must arrive in the importer.
        var remote = await SeedAsync(peer.Services, Guard("from-peer-" + Guid.NewGuid(), Utc(2025, 1, 1)));
        // A guard that exists only in the importer. The peer's delete record names it, so the
        // import must remove it.
        var local = await SeedAsync(importer.Services, Guard("deleted-by-peer-" + Guid.NewGuid(), Utc(2025, 1, 1)));
        // The peer's Export row uses the local guard's Id as its second delete record, the one
        // after the first delete time.
        var (key, _) = await SeedSyncInformationAsync(peer.Services, MigrationType.Export, 0, deletedId: local.Id.ToString());
        // The importer's Import row uses the same key and points at the peer's port; it starts
        // with no detail.
        await SeedSyncInformationAsync(importer.Services, MigrationType.Import, port, key);

        var previous = Environment.GetEnvironmentVariable("ASPNETCORE_ENVIRONMENT");
        Environment.SetEnvironmentVariable("ASPNETCORE_ENVIRONMENT", "Development"); // the peer address is localhost:{DevelopmentPort} in Development
        try
        {
            // The import runs within this request, so the assertions below can read its results as
            // soon as it returns.
            Assert.Equal(HttpStatusCode.OK, (await importer.CreateClient().GetAsync("/api/SyncData")).StatusCode);
        }
        finally
        {
            // Restored in finally, because the variable is process-wide and other tests share the
            // process.
            Environment.SetEnvironmentVariable("ASPNETCORE_ENVIRONMENT", previous);
        }

        // The peer's guard now exists in the importer's database.
        Assert.Equal(remote.ApplicationName, (await FirstAsync<AppGuard>(importer.Services, g => g.Id == remote.Id)).ApplicationName);
        Assert.Null(await FirstAsync<AppGuard>(importer.Services, g => g.Id == local.Id));
        // The importer now has exactly one detail, and it holds the peer's watermarks and version.
        var detail = (await FirstAsync<SyncInformation>(importer.Services, s => s.EntityConsentKey == key && s.MigrationType == MigrationType.Import, "SyncInformationDetails")).SyncInformationDetails.Single();
        Assert.Equal(Watermark, detail.LastTransactionTime);
        Assert.Equal(DeleteWatermark, detail.LastDeleteTransactionTime);
        Assert.Equal(4, detail.Version);
        await ClearAsync(importer.Services);
    }

    [Fact]
    public async Task InitializeSync_keeps_the_sync_time_when_a_later_page_of_changed_records_fails()
    {
        // The page claims 100 changed records, which is also the number serialized, together with
        // the server's watermark and version.
        var page = new SyncResultModel
        {
            HasUpdatedRecords = true, TotalUpdatedRecords = 100, ServerLastTransactionTime = Watermark, ServerVersion = 4,
            Records = { EntityData = FenlaLin.Common.Extensions.ApiExtensions.Serialize(Enumerable.Range(0, 100).Select(_ => new AppGuard { Id = Guid.NewGuid(), ApplicationName = "paged", WalletPublicKey = "wallet", Timestamp = Utc(2025, 1, 1) }).ToList()) },
        };
        // Every HttpClient the importer makes goes through FirstSyncPageThenError, so no real peer
        // is needed.
        await using var importer = program.WithWebHostBuilder(b => b.ConfigureServices(services => services.ConfigureHttpClientDefaults(http =>
            http.ConfigurePrimaryHttpMessageHandler(() => new FirstSyncPageThenError(FenlaLin.Common.Extensions.ApiExtensions.Serialize(page))))));
        await ClearAsync(importer.Services);
        var key = Random.Shared.Next(1_000_000, int.MaxValue);
        // Port 0, because the handler answers before any connection is made.
        await SeedSyncInformationAsync(importer.Services, MigrationType.Import, 0, key);

        Assert.Equal(HttpStatusCode.OK, (await importer.CreateClient().GetAsync("/api/SyncData")).StatusCode);

        var detail = (await FirstAsync<SyncInformation>(importer.Services, s => s.EntityConsentKey == key && s.MigrationType == MigrationType.Import, "SyncInformationDetails")).SyncInformationDetails.Single();
        // The later request answered 500, so the importer did not advance its time to the server's
        // watermark even though the first page arrived.
        Assert.True(detail.LastTransactionTime < Watermark); // the second page of changed records was never fetched
        await ClearAsync(importer.Services);
    }

    [Fact]
    public async Task Identity_rows_store_ObjectKey_from_EntityKey_and_the_SeqNo_the_database_assigns()
    {
        using var scope = program.Services.CreateScope();
        // The context is built from the program's BaseDbContext options, but with the Identity
        // records added to its model.
        await using var db = new UserManagementContext(scope.ServiceProvider.GetRequiredService<DbContextOptions<BaseDbContext>>());
        // A database of its own, as EnsureCreated only creates the tables of an empty one.
        var configuration = scope.ServiceProvider.GetRequiredService<IConfiguration>();
        // The connection string is copied from the program's context, with the database name
        // suffixed "_identity" and the password set again from configuration.
        db.Database.SetConnectionString(new Npgsql.NpgsqlConnectionStringBuilder(scope.ServiceProvider.GetRequiredService<BaseDbContext>().Database.GetConnectionString())
            { Database = configuration["PG_MICROSERVICE_DB_NAME"] + "_identity", Password = configuration["PG_MICROSERVICE_DB_PASS"] }.ConnectionString);
        // Dropping the database first makes EnsureCreated build every table, including those of
        // the added sets.
        await db.Database.EnsureDeletedAsync();
        await db.Database.EnsureCreatedAsync();

        // Reads the shadow ObjectKey of each row in order of its shadow SeqNo, so the first
        // inserted row comes first.
        IQueryable<long> StoredKeys<T>() where T : class => db.Set<T>().OrderBy(r => EF.Property<int>(r, "SeqNo")).Select(r => EF.Property<long>(r, "ObjectKey"));
        (object[] rows, long entityKey, IQueryable<long> stored)[] cases =
        [
            ([new RoleCommon(), new RoleCommon()], 10764, StoredKeys<RoleCommon>()),
            ([new RoleClaimCommon(), new RoleClaimCommon()], 10770, StoredKeys<RoleClaimCommon>()),
            ([new UserClaimCommon(), new UserClaimCommon()], 10709, StoredKeys<UserClaimCommon>()),
            ([new UserTokenCommon { Id = Guid.NewGuid(), LoginProvider = "p", Name = "n" }, new UserTokenCommon { Id = Guid.NewGuid(), LoginProvider = "p", Name = "n" }], 10766, StoredKeys<UserTokenCommon>()),
            ([new UserRoleCommon { Id = Guid.NewGuid() }, new UserRoleCommon { Id = Guid.NewGuid() }], 10766, StoredKeys<UserRoleCommon>()),
            ([new UserCommon(), new UserCommon()], 10700, StoredKeys<UserCommon>()),
        ];
        // All twelve rows are saved in a single SaveChanges.
        foreach (var (rows, _, _) in cases)
            db.AddRange(rows);
        await db.SaveChangesAsync();

        // ObjectKey = entityKey * 100000000 + SeqNo, and each table's SeqNo starts at 1 in the
        // fresh database. For 10764 that gives 1076400000001 and 1076400000002.
        foreach (var (_, entityKey, stored) in cases)
            Assert.Equal([entityKey * 100000000 + 1, entityKey * 100000000 + 2], await stored.ToListAsync());
    }

    /// <summary>The program's context with the Identity-based user management records added to its model.</summary>
    private sealed class UserManagementContext(DbContextOptions<BaseDbContext> options) : BaseDbContext(options)
    {
        /// <summary>
        /// These sets put the six types into the model, so EnsureCreated makes their tables.
        /// </summary>
        public DbSet<RoleCommon> Roles { get; set; }
        public DbSet<RoleClaimCommon> RoleClaims { get; set; }
        public DbSet<UserClaimCommon> UserClaims { get; set; }
        public DbSet<UserTokenCommon> UserTokens { get; set; }
        public DbSet<UserRoleCommon> UserRoles { get; set; }
        public DbSet<UserCommon> Users { get; set; }
    }

    /// <summary>A peer answering the first sync request with the given page and every later one with 500; other requests pass.</summary>
    private sealed class FirstSyncPageThenError(string page) : DelegatingHandler(new HttpClientHandler())
    {
        /// <summary>
        /// Counts sync requests only. Interlocked keeps the count right if the importer sends them
        /// concurrently.
        /// </summary>
        private int _syncRequests;

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            // Requests to any other path go to a real HttpClientHandler unchanged.
            if (!request.RequestUri!.AbsolutePath.EndsWith("/SyncData/sync"))
                return base.SendAsync(request, cancellationToken);
            // The first sync request gets the page with 200, and every later one gets 500 with no
            // body.
            return Task.FromResult(Interlocked.Increment(ref _syncRequests) == 1
                ? new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(page, Encoding.UTF8, "application/json") }
                : new HttpResponseMessage(HttpStatusCode.InternalServerError));
        }
    }

    /// <summary>The sync peer: a second instance of the program, on its own database.</summary>
    private sealed class PeerProgram(string database) : WebApplicationFactory<FenlaLin.Api.Program>
    {
        /// <summary>
        /// Only the database name is overridden, so the peer otherwise runs with the program's own
        /// configuration.
        /// </summary>
        protected override void ConfigureWebHost(IWebHostBuilder builder) =>
            builder.ConfigureAppConfiguration(config => config.AddInMemoryCollection(new Dictionary<string, string> { ["PG_MICROSERVICE_DB_NAME"] = database }));
    }

    /// <summary>
    /// Kind Utc keeps the values comparable with the UTC times that come back from the database and
    /// the API.
    /// </summary>
    private static DateTime Utc(int year, int month, int day) => new(year, month, day, 0, 0, 0, DateTimeKind.Utc);

    /// <summary>
    /// WalletPublicKey is always given a value by the helpers in this file, and the timestamp
    /// decides which side of Watermark the guard falls on.
    /// </summary>
    private static AppGuard Guard(string application, DateTime timestamp) => new() { ApplicationName = application, WalletPublicKey = "wallet", Timestamp = timestamp };

    private static StringContent Json(string json) => new(json, Encoding.UTF8, "application/json");

    /// <summary>
    /// Signed with the program's configuration, so its JWT middleware accepts the token; the claims
    /// are passed through as given.
    /// </summary>
    private AuthenticationHeaderValue Bearer(params Claim[] claims) =>
        new("Bearer", TokenIssuerServer.Issue(program.Services.GetRequiredService<IConfiguration>(), claims));

    private static async Task<SyncResultModel> SyncAsync(HttpClient client, SyncRequestModel request)
    {
        var response = await client.PostAsJsonAsync("/api/SyncData/sync", request);
        // Any non-200 answer fails here, before the body is parsed.
        Assert.Equal(HttpStatusCode.OK, response.StatusCode);
        return await response.Content.ReadFromJsonAsync<SyncResultModel>();
    }

    /// <summary>
    /// A SyncInformation row for AppGuard under a new consent key (or the given one), with the server's watermarks and two
    /// delete records (before and after 2025-01-01); returns the key and the two deleted ids.
    /// </summary>
    private static async Task<(int key, string[] deleted)> SeedSyncInformationAsync(IServiceProvider services, MigrationType migration, int port, int key = 0, string deletedId = null)
    {
        // Key 0 means a new key; Next excludes its upper bound, so the key is in 1,000,000 to
        // int.MaxValue - 1.
        key = key == 0 ? Random.Shared.Next(1_000_000, int.MaxValue) : key;
        // deletedId, when given, becomes the later delete record, the one that a client syncing
        // from before that delete will receive.
        string[] deleted = [Guid.NewGuid().ToString(), deletedId ?? Guid.NewGuid().ToString()];
        var information = new SyncInformation
        {
            Name = GuardType, EntityBaseName = GuardType, EntityConsentKey = key, MigrationType = migration,
            ApiEndpoint = "SyncData/sync", DevelopmentPort = port, ProjectName = "sync-tests",
        };
        // Only Export rows get a detail. An Import row starts without one, and the import test
        // expects exactly one after the import.
        if (migration == MigrationType.Export)
            information.SyncInformationDetails.Add(new SyncInformationDetail
            {
                LastTransactionTime = Watermark, LastDeleteTransactionTime = DeleteWatermark, Version = 4,
                DeleteSyncInfos =
                {
                    new SyncDeleteInformation { TransactionId = deleted[0], LastDeleteTransactionTime = Utc(2024, 12, 1) },
                    new SyncDeleteInformation { TransactionId = deleted[1], LastDeleteTransactionTime = Utc(2025, 2, 1) },
                },
            });
        await SeedAsync(services, information);
        return (key, deleted);
    }

    /// <summary>
    /// All rows are saved in one SaveChanges in their own scope. The first row is returned so the
    /// caller can read the Id generated for it.
    /// </summary>
    private static async Task<T> SeedAsync<T>(IServiceProvider services, T first, params object[] more) where T : class
    {
        using var scope = services.CreateScope();
        var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
        db.AddRange([first, .. more]);
        await db.SaveChangesAsync();
        return first;
    }

    /// <summary>
    /// No tracking, with an optional Include by navigation name; returns null when nothing matches.
    /// </summary>
    private static async Task<T> FirstAsync<T>(IServiceProvider services, System.Linq.Expressions.Expression<Func<T, bool>> predicate, string include = null) where T : class
    {
        using var scope = services.CreateScope();
        var set = scope.ServiceProvider.GetRequiredService<BaseDbContext>().Set<T>().AsNoTracking();
        return await (include == null ? set : set.Include(include)).FirstOrDefaultAsync(predicate);
    }

    /// <summary>
    /// Removes the import rows this test class left (the importer runs every Import row of its database) and empties the
    /// peer's own database of sync rows.
    /// </summary>
    private static async Task ClearAsync(IServiceProvider importer, IServiceProvider peer = null)
    {
        using (var scope = importer.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
            // Only this class's rows (ProjectName "sync-tests", Import) are removed, so the Import
            // rows of other test classes remain.
            var imports = await db.SyncInformation.Include(s => s.SyncInformationDetails).Where(s => s.ProjectName == "sync-tests" && s.MigrationType == MigrationType.Import).ToListAsync();
            // Details are removed together with their parents, in the same SaveChanges.
            db.RemoveRange(imports.SelectMany(s => s.SyncInformationDetails));
            db.RemoveRange(imports);
            await db.SaveChangesAsync();
        }
        // Without a peer, only the importer's Import rows are cleared.
        if (peer == null)
            return;
        using (var scope = peer.CreateScope())
        {
            var db = scope.ServiceProvider.GetRequiredService<BaseDbContext>();
            // Children are deleted first: delete records, then details, then the information rows.
            // Each ExecuteDelete runs on its own at once.
            await db.SyncDeleteInformation.ExecuteDeleteAsync();
            await db.SyncInformationDetails.ExecuteDeleteAsync();
            await db.SyncInformation.ExecuteDeleteAsync();
        }
    }

    /// <summary>The DatabaseSync messages published on the program's bus while the action runs (waits for at least count of them).</summary>
    private async Task<List<DatabaseSync>> PublishedAsync(int count, Func<Task> action)
    {
        // Locked because the handler runs on bus threads while the test thread waits.
        var received = new List<DatabaseSync>();
        var enough = new TaskCompletionSource();
        // A temporary endpoint with a unique name receives only what is published while it is
        // connected.
        var handle = program.Services.GetRequiredService<IBus>().ConnectReceiveEndpoint("appguard-tests-" + Guid.NewGuid().ToString("N"), e =>
            e.Handler<DatabaseSync>(context =>
            {
                lock (received)
                {
                    received.Add(context.Message);
                    if (received.Count >= count)
                        enough.TrySetResult();
                }
                return Task.CompletedTask;
            }));
        // Waiting for Ready before running the action means no early message is missed.
        await handle.Ready;
        try
        {
            await action();
            // If too few messages arrive within 10 seconds, WaitAsync throws a TimeoutException
            // and the test fails.
            await enough.Task.WaitAsync(TimeSpan.FromSeconds(10));
            // The extra 200 ms lets messages beyond the count arrive, so tests that expect exactly
            // one can see an unwanted second one.
            await Task.Delay(200);
            // A copy taken under the lock, so late deliveries cannot change the returned list.
            lock (received)
                return [.. received];
        }
        finally
        {
            // Stopped even when the action or the wait fails, so the endpoint does not outlive the
            // test.
            await handle.StopAsync();
        }
    }

    /// <summary>
    /// A self-signed certificate for localhost, with a DNS subject alternative name so TLS name
    /// checks pass. It is valid from five minutes ago to allow for clock differences, and lasts one
    /// hour.
    /// </summary>
    private static X509Certificate2 MakeLocalhostCertificate()
    {
        using var rsa = RSA.Create(2048);
        var request = new CertificateRequest("CN=localhost", rsa, HashAlgorithmName.SHA256, RSASignaturePadding.Pkcs1);
        var names = new SubjectAlternativeNameBuilder();
        names.AddDnsName("localhost");
        request.CertificateExtensions.Add(names.Build());
        using var made = request.CreateSelfSigned(DateTimeOffset.UtcNow.AddMinutes(-5), DateTimeOffset.UtcNow.AddHours(1));
        // The certificate is exported to PFX and loaded again, giving a copy whose private key
        // Kestrel can use for TLS. The RSA key and the first certificate are disposed.
        return X509CertificateLoader.LoadPkcs12(made.Export(X509ContentType.Pfx), null);
    }
}
