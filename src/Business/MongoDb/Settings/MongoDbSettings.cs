/*
 * Settings holder for a MongoDB database name and connection string.
 */
namespace FenlaLin.Business.MongoDb.Settings
{
    public class MongoDbSettings : IMongoDbSettings
    {
        public string DatabaseName { get; set; }

        public string ConnectionString { get; set; }
    }
}
