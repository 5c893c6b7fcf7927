// Stand-in for a HashiCorp Vault server, which is not to be had here. It answers the two key/value (version 2) calls
// that VaultSharp makes for SecurityProvider.Vault.VaultSecurityProvider: read and write a secret under a mount point,
// keeping what is written in memory for as long as it runs. Requests must carry the token it was started with.
//   dotnet run --project stubs/VaultStandIn -- --urls http://127.0.0.1:8200 --Token <token>
using System.Collections.Concurrent;
using System.Text.Json;

namespace VaultStandIn;

public static class VaultStandInServer
{
    private sealed record Secret(Dictionary<string, JsonElement> Data, int Version, DateTimeOffset Created);

    private sealed record WriteRequest(Dictionary<string, JsonElement> Data);

    public static WebApplication Create(string[] args)
    {
        // Only the command line configures it (--urls, --Token), not the settings files of the folder it runs in.
        var builder = WebApplication.CreateBuilder(args);
        builder.Configuration.Sources.Clear();
        builder.Configuration.AddCommandLine(args);
        var app = builder.Build();
        var token = app.Configuration["Token"] ?? throw new InvalidOperationException("Start with --Token <token>");
        var secrets = new ConcurrentDictionary<string, Secret>();

        app.Use(async (context, next) =>
        {
            // Vault takes the token in its own header or as a bearer token, as VaultSharp sends it.
            var presented = context.Request.Headers["X-Vault-Token"].FirstOrDefault() ?? context.Request.Headers.Authorization.FirstOrDefault()?.Replace("Bearer ", "");
            if (presented != token)
            {
                await Results.Json(new { errors = new[] { "permission denied" } }, statusCode: StatusCodes.Status403Forbidden).ExecuteAsync(context);
                return;
            }

            await next(context);
        });

        app.MapGet("/v1/{mount}/data/{**path}", (string mount, string path) =>
            secrets.TryGetValue($"{mount}/{path}", out var secret)
                ? Results.Json(Response(new { data = secret.Data, metadata = Metadata(secret) }))
                : Results.Json(new { errors = Array.Empty<string>() }, statusCode: StatusCodes.Status404NotFound));

        app.MapMethods("/v1/{mount}/data/{**path}", new[] { "POST", "PUT" }, async (string mount, string path, HttpRequest http) =>
        {
            // Read whatever the content type says: VaultSharp sends its JSON as text/plain.
            var request = await JsonSerializer.DeserializeAsync<WriteRequest>(http.Body, new JsonSerializerOptions(JsonSerializerDefaults.Web));
            var secret = secrets.AddOrUpdate($"{mount}/{path}",
                _ => new Secret(request.Data, 1, DateTimeOffset.UtcNow),
                (_, previous) => new Secret(request.Data, previous.Version + 1, DateTimeOffset.UtcNow));
            return Results.Json(Response(Metadata(secret)));
        });

        return app;
    }

    public static void Main(string[] args)
    {
        Create(args).Run();
    }

    private static object Metadata(Secret secret)
    {
        return new { created_time = secret.Created, deletion_time = "", destroyed = false, version = secret.Version };
    }

    private static object Response(object data)
    {
        return new { request_id = Guid.NewGuid(), lease_id = "", renewable = false, lease_duration = 0, data };
    }
}
