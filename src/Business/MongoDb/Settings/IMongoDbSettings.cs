/*
 * Holds the settable MongoDB database name and connection string.
 */
namespace FenlaLin.Business.MongoDb.Settings
{
  public interface IMongoDbSettings
  {
    string DatabaseName { get; set; }
    string ConnectionString { get; set; }
  }
}
