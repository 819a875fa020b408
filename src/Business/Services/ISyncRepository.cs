/*
 * Extends the non-generic repository with a SyncInformation query that filters by predicate and
 * optionally orders by a string, returning a List.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using FenlaLin.Business.DataAccess;
using FenlaLin.Domain.Entities.SyncData;

namespace FenlaLin.Business.Services
{
  public interface ISyncRepository : IRepository
  {
    List<SyncInformation> GetSyncInformation(Expression<Func<SyncInformation, bool>> predicate, string orderBy = null);
  }
}
