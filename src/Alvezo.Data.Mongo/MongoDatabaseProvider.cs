/*
 * Hands out the MongoDB database that the options name, from a single client that is created on
 * first use. The connection string is read once, when that client is built. The database name is
 * read again on every GetDatabase call.
 */
using Microsoft.Extensions.Options;
using MongoDB.Driver;

namespace Alvezo.Data.Mongo;

public interface IMongoDatabaseProvider
{
    IMongoDatabase GetDatabase();
}

/// <summary>
/// Gives the database that <see cref="MongoOptions"/> names.
/// </summary>
public class MongoDatabaseProvider : IMongoDatabaseProvider
{
    private readonly IOptions<MongoOptions> _options;
    private readonly Lazy<IMongoClient> _client;

    public MongoDatabaseProvider(IOptions<MongoOptions> options)
    {
        _options = options ?? throw new ArgumentNullException(nameof(options));
        // Lazy's default thread-safe mode means concurrent first calls still build only one
        // client.
        _client = new Lazy<IMongoClient>(() => new MongoClient(_options.Value.ConnectionString));
    }

    public IMongoDatabase GetDatabase()
    {
        return _client.Value.GetDatabase(_options.Value.DatabaseName);
    }
}
