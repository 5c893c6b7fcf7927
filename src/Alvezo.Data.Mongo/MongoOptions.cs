/*
 * Holds the connection string of the MongoDB server and the name of its database.
 */
namespace Alvezo.Data.Mongo;

public class MongoOptions
{
    public string ConnectionString { get; set; }

    public string DatabaseName { get; set; }
}
