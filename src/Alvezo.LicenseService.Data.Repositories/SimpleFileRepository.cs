/*
 * Keeps installed licenses in an in-memory concurrent dictionary keyed by ID, loaded from a JSON
 * file under the user's application-data folder at construction. Each successful change rewrites
 * the whole file through SaveList, which serialises under a lock and deletes the file once the
 * dictionary is empty. Reads serve only the in-memory copy, so the file is read once per instance.
 */
using System.Collections.Concurrent;
using System.Text.Json;
using Alvezo.Base;
using Alvezo.LicenseService.Data.Entities;
using Microsoft.Extensions.Logging;

namespace Alvezo.LicenseService.Data.Repositories;
public class SimpleFileRepository : ILicenseRepository
{
    private readonly ILogger<SimpleFileRepository> _logger;
    private readonly string _configFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "license_store.txt");
    private ConcurrentDictionary<Guid, InstalledLicense> _licenses = new();
    private readonly object _saveLock = new();

    public SimpleFileRepository(ILogger<SimpleFileRepository> logger)
    {
        if (File.Exists(_configFile))
        {
            string readText = File.ReadAllText(_configFile);
            try
            {
                _licenses = JsonSerializer.Deserialize<ConcurrentDictionary<Guid, InstalledLicense>>(readText);
            }
            catch (Exception e)
            {
                logger.LogError($"{e}:{_configFile} found, but can not be read; kept as {_configFile}.bak");
                // If the file cannot be parsed, it is renamed with a .bak suffix, overwriting any
                // earlier backup, and the repository starts empty.
                File.Move(_configFile, _configFile + ".bak", true);
            }
        }

        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
    }

    private void SaveList()
    {
        lock (_saveLock)
        {
            // An empty store leaves no file behind, so the next construction starts empty without
            // parsing.
            if (_licenses is not null && _licenses.Count > 0)
            {
                using FileStream createStream = File.Create(_configFile);
                JsonSerializer.Serialize(createStream, _licenses);
            }
            else
            {
                File.Delete(_configFile);
            }
        }
    }

    public Task AddAsync(InstalledLicense entity, CancellationToken cancellationToken)
    {
        // Duplicate IDs are ignored and trigger no save.
        if (_licenses.TryAdd(entity.ID, entity))
        {
            SaveList();
        }

        return Task.CompletedTask;
    }

    public Task RemoveAsync(Guid id, CancellationToken cancellationToken)
    {
        if (_licenses.TryRemove(id, out _))
        {
            SaveList();
        }
        return Task.CompletedTask;
    }

    public Task RemoveAllAsync(CancellationToken cancellationToken)
    {
        _licenses.Clear();
        SaveList();
        return Task.CompletedTask;
    }

    public Task RemoveByValueAsync(string value, CancellationToken cancellationToken)
    {
        // Only the first license whose Value matches is removed.
        var entry = _licenses.FirstOrDefault(x => x.Value.Value == value);
        if (_licenses.TryRemove(entry.Key, out _))
        {
            SaveList();
        }
        return Task.CompletedTask;
    }

    public Task<IEnumerable<InstalledLicense>> ListAsync()
    {
        return Task.FromResult(_licenses.Values.AsEnumerable());
    }

    public Task<PageResult<InstalledLicense>> ListAsync(Page page, CancellationToken cancellationToken)
    {
        // Index 2 with size 256 skips 512 entries and takes up to 256, following the dictionary's
        // current enumeration order.
        var entities = _licenses.Values.Skip(page.Index * page.Size).Take(page.Size).ToArray();
        return Task.FromResult(new PageResult<InstalledLicense>(page, entities, _licenses.Count));
    }

    public Task<InstalledLicense> GetAsync(Guid id, CancellationToken cancellationToken)
    {
        if (_licenses.TryGetValue(id, out InstalledLicense? license))
        {
            return Task.FromResult(license);
        }

        // A missing id yields a new, empty InstalledLicense instead of null.
        return Task.FromResult(new InstalledLicense());
    }
}
