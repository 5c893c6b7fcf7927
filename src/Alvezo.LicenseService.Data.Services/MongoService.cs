/*
 * Migrates the InstalledLicenses collection so that documents whose _id is an ObjectId get a new
 * random Guid _id instead, using the database from the injected provider.
 */
using Alvezo.Data.Mongo;
using Microsoft.Extensions.Logging;
using MongoDB.Bson;
using MongoDB.Driver;

namespace Alvezo.LicenseService.Data.Services;
public class MongoService : IMongoService
{
    private readonly ILogger<MongoService> _logger;
    private readonly IMongoDatabaseProvider _dbProvider;

    public MongoService(ILogger<MongoService> logger, IMongoDatabaseProvider dbProvider)
    {
        _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        _dbProvider = dbProvider ?? throw new ArgumentNullException(nameof(dbProvider));
    }

    public async Task ApplyMigrations(CancellationToken cancellationToken)
    {
        _logger.LogInformation("Apply MongoDB migrations");

        IMongoDatabase database = _dbProvider.GetDatabase();
        IMongoCollection<BsonDocument> collection = database.GetCollection<BsonDocument>("InstalledLicenses");

        var filter = Builders<BsonDocument>.Filter.Empty;

        using var cursor = await collection.FindAsync(filter, null, cancellationToken);
        // The whole collection is loaded and filtered in memory; documents already holding other
        // _id types are skipped, so a repeated run changes nothing.
        var documents = (await cursor.ToListAsync(cancellationToken)).Where(document => document["_id"].IsObjectId).ToList();

        if (documents.Count > 0)
        {
            _logger.LogInformation($"Migrating type of _id from ObjectID to Guid for {documents.Count} entities");

            foreach (var document in documents)
            {
                cancellationToken.ThrowIfCancellationRequested();
                // MongoDB does not allow _id to be updated in place, so each document is deleted
                // by its old id and inserted again with the new one.
                await collection.DeleteOneAsync(x => x["_id"] == document["_id"]);

                document.Remove("_id");
                document.Add("_id", BsonValue.Create(Guid.NewGuid()));

                await collection.InsertOneAsync(document);
            }
        }
    }
}
