// Stand-in for the platform's sign-in service (not part of this repository): a plain token issuer for runs and tests.
// It reads JWT_API_KEY, JWT_ISSUER and JWT_AUDIENCE from its settings (the program's appsettings.json, as `dotnet run`
// starts it in the repository root; the command line / environment win; give it its own --urls) and answers one endpoint:
//   POST /token   { "sub": "...", "emp_id": "...", "CompanyId": "...", "Permissions": [ ... ] }
//                 -> the signed JWT (HS256) as plain text, carrying the posted claims as strings (a JSON value such
//                    as Permissions as its JSON text, which the program parses).
// Tests may call TokenIssuerServer.Issue in-process instead of hosting it.
using System.Security.Claims;
using System.Text;
using System.Text.Json;
using Microsoft.IdentityModel.JsonWebTokens;
using Microsoft.IdentityModel.Tokens;

namespace FenlaLin.Stubs.TokenIssuer;

public static class TokenIssuerServer
{
    /// <summary>Builds the server; start it with StartAsync and read its address from Urls.</summary>
    public static WebApplication Build(params string[] args)
    {
        var app = WebApplication.CreateBuilder(args).Build();
        // Each claim is one string; a JSON value (Permissions) is kept as its JSON text, as the program parses it.
        app.MapPost("/token", (Dictionary<string, JsonElement> claims) => Results.Text(Issue(app.Configuration, claims.Select(c =>
            new Claim(c.Key, c.Value.ValueKind == JsonValueKind.String ? c.Value.GetString() : c.Value.GetRawText())))));
        return app;
    }

    /// <summary>A JWT signed with the settings' key for the settings' issuer and audience, with the given claims.</summary>
    public static string Issue(IConfiguration settings, IEnumerable<Claim> claims)
    {
        var key = new SymmetricSecurityKey(Encoding.UTF8.GetBytes(settings["JWT_API_KEY"]));
        return new JsonWebTokenHandler().CreateToken(new SecurityTokenDescriptor
        {
            Issuer = settings["JWT_ISSUER"],
            Audience = settings["JWT_AUDIENCE"],
            Expires = DateTime.UtcNow.AddHours(1),
            Subject = new ClaimsIdentity(claims),
            SigningCredentials = new SigningCredentials(key, SecurityAlgorithms.HmacSha256),
        });
    }
}

public class Program
{
    public static Task Main(string[] args) => TokenIssuerServer.Build(args).RunAsync();
}
