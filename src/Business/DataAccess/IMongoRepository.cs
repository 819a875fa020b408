/*
 * Declares a MongoDB repository contract for documents that implement IBaseTracker. It offers a
 * queryable view, filtered and projected reads, and lookups by predicate or by string id, followed
 * by inserts, updates, replaces and deletes. Most operations come as a synchronous method paired
 * with a Task-returning one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using MongoDB.Driver;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Business.DataAccess
{
  public interface IMongoRepository<TDocument>
      where TDocument : IBaseTracker
  {
    IQueryable<TDocument> AsQueryable();

    /// <summary>
    /// The unprojected filter must be awaited, while the projected overload below returns its
    /// sequence directly, so switching between them changes how the caller consumes results.
    /// </summary>
    Task<IEnumerable<TDocument>> FilterBy(
        Expression<Func<TDocument, bool>> filterExpression);

    IEnumerable<TProjected> FilterBy<TProjected>(
        Expression<Func<TDocument, bool>> filterExpression,
        Expression<Func<TDocument, TProjected>> projectionExpression);

    TDocument FindOne(Expression<Func<TDocument, bool>> filterExpression);

    Task<TDocument> FindOneAsync(Expression<Func<TDocument, bool>> filterExpression);

    /// <summary>
    /// Ids are passed as strings, so a caller holding the id in another form must convert it first.
    /// </summary>
    TDocument FindById(string id);

    Task<TDocument> FindByIdAsync(string id);

    void InsertOne(TDocument document);

    Task InsertOneAsync(TDocument document);

    void InsertMany(ICollection<TDocument> documents);

    Task InsertManyAsync(ICollection<TDocument> documents);

    /// <summary>
    /// Returns the driver's UpdateResult, whose matched and modified counts tell the caller whether
    /// anything changed, whereas ReplaceOne returns nothing.
    /// </summary>
    UpdateResult UpdateOne(TDocument document);

    Task<UpdateResult> UpdateOneAsync(TDocument document);

    void ReplaceOne(TDocument document);

    Task ReplaceOneAsync(TDocument document);

    void DeleteOne(Expression<Func<TDocument, bool>> filterExpression);

    Task DeleteOneAsync(Expression<Func<TDocument, bool>> filterExpression);

    void DeleteById(string id);

    Task DeleteByIdAsync(string id);

    void DeleteMany(Expression<Func<TDocument, bool>> filterExpression);

    Task DeleteManyAsync(Expression<Func<TDocument, bool>> filterExpression);
  }
}
