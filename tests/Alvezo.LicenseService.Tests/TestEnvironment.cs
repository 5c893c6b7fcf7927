using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;
using Xunit;

// The tests share the process's environment (HOME, XDG_CONFIG_HOME), so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Alvezo.LicenseService.Tests;

internal static class TestEnvironment
{
    /// <summary>
    /// Runs once, before any test, so HOME is set before anything reads it.
    /// </summary>
    [ModuleInitializer]
    internal static void Initialize()
    {
        // The certificate stores of the current user live under HOME; the service's files under XDG_CONFIG_HOME.
        Environment.SetEnvironmentVariable("HOME", Directory.CreateTempSubdirectory("alvezo-home-").FullName);
        // A config folder exists even for tests that never ask for their own.
        NewConfigFolder();
    }

    /// <summary>A fresh folder for the files the service keeps: installation ID, stored licences, secrets.</summary>
    public static string NewConfigFolder()
    {
        var folder = Directory.CreateTempSubdirectory("alvezo-config-").FullName;
        // Later ApplicationData lookups in this process resolve under this folder.
        Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", folder);
        return folder;
    }

    /// <summary>
    /// Port 0 lets the OS pick a free port. It is released before returning, so another process
    /// could take it before the caller binds.
    /// </summary>
    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }
}

/// <summary>Keeps what the services log, to see what they did where they answer nothing.</summary>
internal sealed class CapturingLoggerProvider : ILoggerProvider, ILogger
{
    public ConcurrentQueue<string> Messages { get; } = new();

    /// <summary>
    /// Every category gets this same logger, so all messages land in one queue.
    /// </summary>
    public ILogger CreateLogger(string categoryName) => this;

    public IDisposable BeginScope<TState>(TState state) => null;

    public bool IsEnabled(LogLevel logLevel) => true;

    /// <summary>
    /// Only the formatted text is kept; level, event ID and exception object are dropped.
    /// </summary>
    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
    {
        Messages.Enqueue(formatter(state, exception));
    }

    public void Dispose()
    {
    }
}
