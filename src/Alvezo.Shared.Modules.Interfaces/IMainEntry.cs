namespace Alvezo.Shared.Modules.Interfaces;

/// <summary>
/// A module with work of its own: created with the application's service provider and run once the host has started.
/// </summary>
public interface IMainEntry
{
    Task MainAsync(CancellationToken token = default);
}
