/*
 * Provides ILogger instances that write each message to Trace under the category name. When
 * created with writeConsole, they also write to the console with a timestamp and a colour per
 * level: red for errors, yellow for warnings, cyan for information, grey otherwise. No level
 * filtering happens here, and scopes are a shared no-op object.
 */
using System.Diagnostics;
using Microsoft.Extensions.Logging;

namespace Alvezo.LicenseService.Console;

public class UserScope : IDisposable
{ public void Dispose(){} }

public class TraceLoggerProvider : ILoggerProvider
{
    private readonly bool _writeConsole;

    public TraceLoggerProvider(bool writeConsole)
    {
        _writeConsole = writeConsole;
    }

    public ILogger CreateLogger(string categoryName) => new UserLogger(categoryName, _writeConsole);
    public void Dispose()
    {
    }
}

public class UserLogger : ILogger
{
    /// <summary>
    /// One shared no-op instance returned by every BeginScope call; disposing it does nothing.
    /// </summary>
    private static UserScope _scope = new UserScope();
    private readonly string _categoryName;
    private readonly bool _writeConsole;

    public UserLogger(string categoryName, bool writeConsole)
    {
        _categoryName = categoryName;
        _writeConsole = writeConsole;
    }

    public IDisposable BeginScope<TState>(TState state) => _scope;

    public bool IsEnabled(LogLevel logLevel) => true;

    public void Log<TState>(
        LogLevel logLevel,
        EventId eventId,
        TState state,
        Exception? exception,
        Func<TState, Exception?, string> formatter)
    {
        var date = DateTimeOffset.Now.ToString("HH:mm:ss,fff");
        var text = formatter(state,exception);
        if(_writeConsole)
        {
            System.Console.ForegroundColor = logLevel == LogLevel.Error ? ConsoleColor.Red : logLevel == LogLevel.Warning ? ConsoleColor.Yellow : logLevel == LogLevel.Information ? ConsoleColor.Cyan : ConsoleColor.Gray;
            System.Console.WriteLine($"{date} {_categoryName} {text}");
            // Reset after every line so the level colour does not carry over into later console
            // output.
            System.Console.ForegroundColor = ConsoleColor.White;
        }
        Trace.WriteLine(text,_categoryName);
    }
}
