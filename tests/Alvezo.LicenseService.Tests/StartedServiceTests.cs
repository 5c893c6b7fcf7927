/*
 * Runs the licence service as a separate process and tests it from outside over HTTP, TCP and
 * gRPC. The StartedService fixture is shared by all tests in StartedServiceTests. It writes a
 * licence store holding one licence, runs the program with -u to store the installation ID, then
 * starts it with Kestrel endpoints and the TCP port given as double-underscore configuration keys.
 * It collects the program's standard output and polls the Swagger document until the service
 * answers. The tests check the system ID, the TCP hash, the consumption, installed-licence,
 * licence and feature routes, gRPC refresh and the OpenAPI document; the licence server refuses
 * most licence changes, so these come back as license-error models.
 */
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Net;
using System.Net.Http.Json;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;
using Alvezo.LicenseService.Business.Models;
using Alvezo.LicenseService.Data.Entities;
using Alvezo.Licensing.Sdk.Grpc;
using Google.Protobuf;
using Grpc.Core;
using Grpc.Net.Client;
using Xunit;

namespace Alvezo.LicenseService.Tests;

/// <summary>
/// The program started from its own start (no arguments), after the installer stored an installation ID with -u,
/// and with one licence stored from an earlier run.
/// </summary>
public sealed class StartedService : IAsyncLifetime
{
    /// <summary>
    /// Shared with the tests: the ID stored with -u, and the licence value placed in the store
    /// file.
    /// </summary>
    public const string InstallationId = "started-service-installation";
    public const string StoredLicense = "STORED-LICENSE-1";

    /// <summary>
    /// Kept so it can be killed on dispose and checked for an early exit while the fixture waits
    /// for startup.
    /// </summary>
    private Process _process;

    /// <summary>
    /// Filled from the program's standard output on background callbacks; the concurrent queue lets
    /// tests read it while lines keep arriving. Entries can be null, because Data is null at the
    /// end of the stream.
    /// </summary>
    public ConcurrentQueue<string> Output { get; } = new();
    public HttpClient Http { get; } = new();
    /// <summary>
    /// Passed to the program as TcpSystemIDProvider__Port; the TCP test connects here.
    /// </summary>
    public int TcpPort { get; } = TestEnvironment.FreePort();
    public string GrpcAddress { get; private set; }

    public async Task InitializeAsync()
    {
        // The store file's JSON maps a licence ID to its InstalledLicense, the layout the started
        // program lists as installed licences.
        var configFolder = TestEnvironment.NewConfigFolder();
        var id = Guid.NewGuid();
        var stored = new Dictionary<Guid, InstalledLicense> { [id] = new() { ID = id, Value = StoredLicense } };
        await File.WriteAllTextAsync(Path.Combine(configFolder, "license_store.txt"), JsonSerializer.Serialize(stored));
        // The -u run completes before the service is started, so the service finds the stored ID.
        await LicenseManagerProcess.RunAsync("-u", InstallationId);

        // HTTP and gRPC each get their own free port, handed to the program as Kestrel endpoint
        // URLs.
        Http.BaseAddress = new Uri($"http://127.0.0.1:{TestEnvironment.FreePort()}/");
        GrpcAddress = $"http://127.0.0.1:{TestEnvironment.FreePort()}";
        _process = LicenseManagerProcess.Start(new Dictionary<string, string>
        {
            ["Kestrel__Endpoints__Http__Url"] = Http.BaseAddress.ToString(),
            ["Kestrel__Endpoints__Grpc__Url"] = GrpcAddress,
            ["TcpSystemIDProvider__Port"] = TcpPort.ToString()
        });
        // The handler is attached before BeginOutputReadLine, because lines are delivered only
        // after that call.
        _process.OutputDataReceived += (_, e) => Output.Enqueue(e.Data);
        _process.BeginOutputReadLine();

        // Polls every 200 ms for up to 150 retries, about 30 s. EnsureSuccessStatusCode turns an
        // error status into HttpRequestException, so that is retried too. Once attempts run out or
        // the process has exited, the filter no longer matches and the exception fails the
        // fixture.
        for (var attempt = 0; ; attempt++)
        {
            try
            {
                (await Http.GetAsync("swagger/v1/swagger.json")).EnsureSuccessStatusCode();
                return;
            }
            catch (HttpRequestException) when (attempt < 150 && !_process.HasExited)
            {
                await Task.Delay(200);
            }
        }
    }

    public Task DisposeAsync()
    {
        // Kills the whole process tree so no child process is left running.
        _process?.Kill(entireProcessTree: true);
        _process?.Dispose();
        return Task.CompletedTask;
    }
}

public class StartedServiceTests : IClassFixture<StartedService>
{
    /// <summary>
    /// Routes are called with API version 1.0 in the path.
    /// </summary>
    private const string Api = "licensing-service/api/1.0/";
    private readonly StartedService _service;

    public StartedServiceTests(StartedService service)
    {
        _service = service;
    }

    private HttpClient Http => _service.Http;

    private static MultipartFormDataContent LicenseFile(string content)
    {
        // The form field is named filesData with the file name licenses.txt; the upload endpoints
        // bind this field name.
        return new MultipartFormDataContent { { new ByteArrayContent(Encoding.UTF8.GetBytes(content)), "filesData", "licenses.txt" } };
    }

    /// <summary>
    /// Checks the status and the errorType field, and returns the parsed JSON for further checks.
    /// </summary>
    private static async Task<JsonElement> ErrorModel(HttpResponseMessage response, HttpStatusCode statusCode, string errorType)
    {
        Assert.Equal(statusCode, response.StatusCode);
        var model = await response.Content.ReadFromJsonAsync<JsonElement>();
        Assert.Equal(errorType, model.GetProperty("errorType").GetString());
        return model;
    }

    [Fact]
    public async Task SystemIdAnswersTheStoredInstallationIdAndALockCode()
    {
        var system = await Http.GetFromJsonAsync<JsonElement>(Api + "SystemID");

        Assert.Equal(StartedService.InstallationId, system.GetProperty("installationId").GetString());
        Assert.Equal(InstallationInformation.Fake(StartedService.InstallationId), system.GetProperty("encodedInstallationId").GetString());
        Assert.StartsWith("*1", system.GetProperty("lockCode").GetString());
    }

    [Fact]
    public async Task TcpClientReceivesTheHashAndTheStoredLicencesAreInstalledAgain()
    {
        using var client = new TcpClient();
        await client.ConnectAsync(IPAddress.Loopback, _service.TcpPort);
        // The server sends the hash and then closes the connection, so ReadToEndAsync returns the
        // whole hash.
        var hash = await new StreamReader(client.GetStream()).ReadToEndAsync();

        Assert.Equal(InstallationInformation.Hash(InstallationInformation.Fake(StartedService.InstallationId)), hash);
        // Waits up to 50 × 100 ms = 5 s for the line, since it can be logged after the TCP answer
        // has been read.
        for (var wait = 0; wait < 50 && !_service.Output.Any(line => line?.Contains("not installed") == true); wait++)
        {
            await Task.Delay(100);
        }
        Assert.Contains(_service.Output, line => line?.Contains("Installing 1 stored license(s) again") == true);
        Assert.Contains(_service.Output, line => line?.Contains("not installed") == true);
    }

    [Fact]
    public async Task ConsumeIsRefusedAndUnknownSessionsAreNeitherRefreshedNorFreed()
    {
        // Consuming 2 units of feature 1.0 is refused: internalErrorCode is
        // LicenseInfrastructureError and errorCode is Sentinel's NO_LICENSE_AVAILABLE status.
        var refused = await ErrorModel(await Http.GetAsync(Api + "Consumes?name=feature&version=1.0&count=2"), HttpStatusCode.InternalServerError, "license-error");
        Assert.Equal((int)LicenseErrorCode.LicenseInfrastructureError, refused.GetProperty("internalErrorCode").GetInt32());
        Assert.Equal((int)com.sntl.licensing.LicensingConstants.StatusCodes.NO_LICENSE_AVAILABLE, refused.GetProperty("errorCode").GetInt32());

        var session = Guid.NewGuid();
        // Refreshing an unknown session answers false rather than an error, while fetching and
        // deleting it give license-error.
        var refresh = await Http.PostAsync(Api + $"Consumes?sessionId={session}", null);
        Assert.False(await refresh.Content.ReadFromJsonAsync<bool>());
        await ErrorModel(await Http.GetAsync(Api + $"Consumes/{session}"), HttpStatusCode.InternalServerError, "license-error");
        await ErrorModel(await Http.DeleteAsync(Api + $"Consumes/{session}"), HttpStatusCode.InternalServerError, "license-error");
    }

    [Fact]
    public async Task InstalledLicensesAreListedFetchedAndDeleted()
    {
        var page = await Http.GetFromJsonAsync<JsonElement>(Api + "InstalledLicenses?PageSize=5&PageIndex=0");
        var stored = page.GetProperty("pageItems")[0];
        Assert.Equal(StartedService.StoredLicense, stored.GetProperty("value").GetString());
        Assert.Equal(1, page.GetProperty("totalCount").GetInt64());

        var id = stored.GetProperty("id").GetGuid();
        var fetched = await Http.GetFromJsonAsync<JsonElement>(Api + $"InstalledLicenses/{id}");
        Assert.Equal(StartedService.StoredLicense, fetched.GetProperty("value").GetString());

        // PageIndex -1 is rejected as a validation error and reaches the end of the error pipeline
        // as 400 unhandled-exception. Deleting an unknown ID still succeeds.
        await ErrorModel(await Http.GetAsync(Api + "InstalledLicenses?PageIndex=-1"), HttpStatusCode.BadRequest, "unhandled-exception");
        (await Http.DeleteAsync(Api + $"InstalledLicenses/{Guid.NewGuid()}")).EnsureSuccessStatusCode();
    }

    [Fact]
    public async Task LicensesAreListedAndEachChangeIsRefusedByTheLicenceServer()
    {
        var licenses = await Http.GetFromJsonAsync<JsonElement>(Api + "Licenses/0");
        Assert.Equal(0, licenses.GetProperty("totalCount").GetInt64());
        // With no licences, index 0 answers 204 No Content.
        Assert.Equal(HttpStatusCode.NoContent, (await Http.GetAsync(Api + "Licenses/0/0")).StatusCode);

        // A smart licence is found by decoding it, which the licence server refuses.
        await ErrorModel(await Http.PostAsJsonAsync(Api + "Licenses", new[] { "LICENSE" }), HttpStatusCode.InternalServerError, "license-error");
        await ErrorModel(await Http.PostAsync(Api + "Licenses/File", LicenseFile("LICENSE\n")), HttpStatusCode.InternalServerError, "license-error");
        await ErrorModel(await Http.PostAsync(Api + "Licenses/Revoke", LicenseFile("REVOCATION")), HttpStatusCode.InternalServerError, "license-error");
        await ErrorModel(await Http.GetAsync(Api + "Licenses/Decode?license=LICENSE"), HttpStatusCode.InternalServerError, "license-error");
        await ErrorModel(await Http.PostAsync(Api + "Licenses/Decode", LicenseFile("LICENSE")), HttpStatusCode.InternalServerError, "license-error");

        // Uninstalling finds nothing in the licence server and removes the values from the store.
        var values = new HttpRequestMessage(HttpMethod.Delete, Api + "Licenses/Values") { Content = JsonContent.Create(new[] { "OTHER" }) };
        (await Http.SendAsync(values)).EnsureSuccessStatusCode();
        (await Http.SendAsync(new HttpRequestMessage(HttpMethod.Delete, Api + "Licenses/File") { Content = LicenseFile("OTHER") })).EnsureSuccessStatusCode();
    }

    [Fact]
    public async Task FeaturesAreEmptyAndGCoreHoldsNoSmartLicence()
    {
        var native = await Http.GetFromJsonAsync<JsonElement>(Api + "Features/native?samonly=true");
        Assert.Equal(0, native.GetProperty("totalCount").GetInt64());
        await ErrorModel(await Http.GetAsync(Api + "Features/native/0"), HttpStatusCode.InternalServerError, "license-error");

        var smart = await Http.GetFromJsonAsync<JsonElement>(Api + "Features");
        Assert.Equal(0, smart.GetProperty("licenses").GetArrayLength());
    }

    [Fact]
    public async Task GrpcRefreshFindsNoUnknownSessionAndAnswersTheInterval()
    {
        using var channel = GrpcChannel.ForAddress(_service.GrpcAddress);
        var invoker = channel.CreateCallInvoker();
        // The session ID is sent as the 16 bytes of a GUID.
        var session = ByteString.CopyFrom(Guid.NewGuid().ToByteArray());

        // Calls by method name through a raw call invoker with hand-built marshallers instead of a
        // generated client.
        var reply = await invoker.AsyncUnaryCall(RefreshMethod<RefreshRequest, RefreshReply>("Refresh"), null, new CallOptions(), new RefreshRequest { SessionIds = { session } });
        var parameters = await invoker.AsyncUnaryCall(RefreshMethod<RefreshParamsRequest, RefreshParamsReply>("GetRefreshParams"), null, new CallOptions(), new RefreshParamsRequest());

        Assert.Equal(RefreshLicenseResult.Types.ResultCode.NotFound, reply.Results.Single().Code);
        Assert.Equal(session, reply.Results.Single().SessionId);
        // The service reports a 30 s refresh interval.
        Assert.Equal(TimeSpan.FromSeconds(30), parameters.RefreshInterval.ToTimeSpan());
    }

    [Fact]
    public async Task OpenApiDocumentListsTheRoutes()
    {
        var document = await Http.GetStringAsync("swagger/v1/swagger.json");

        foreach (var route in new[] { "SystemID", "Consumes", "InstalledLicenses", "Licenses", "Features/native" })
        {
            // The document keeps {version} as a route placeholder; the braces are doubled only to
            // escape them in the interpolated string.
            Assert.Contains($"/licensing-service/api/{{version}}/{route}", document);
        }
    }

    /// <summary>
    /// Builds a unary method descriptor on ConsumptionRefreshService. Each marshaller serializes
    /// with ToByteArray and parses with a MessageParser that creates a new message.
    /// </summary>
    private static Method<TRequest, TReply> RefreshMethod<TRequest, TReply>(string name)
        where TRequest : class, IMessage<TRequest>, new()
        where TReply : class, IMessage<TReply>, new()
    {
        return new Method<TRequest, TReply>(MethodType.Unary, "Alvezo.Licensing.Sdk.Grpc.ConsumptionRefreshService", name,
            Marshallers.Create(message => message.ToByteArray(), data => new MessageParser<TRequest>(() => new TRequest()).ParseFrom(data)),
            Marshallers.Create(message => message.ToByteArray(), data => new MessageParser<TReply>(() => new TReply()).ParseFrom(data)));
    }
}
