using FenlaLin.Business.Services.Interfaces;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Services;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Services
{
    /// <summary>
    /// Runs the SQL that the model's action keeps in "Actions".ExtendedData (a SqlQueryModel, as the query endpoint
    /// reads it); the filter columns take their values from the model. An action without a query does nothing.
    /// </summary>
    public class ActionProcessingService : IActionProcessingService
    {
        private readonly IRawSqlService _sqlService;

        public ActionProcessingService(IRawSqlService sqlService)
        {
            _sqlService = sqlService;
        }

        public async Task Execute<TModel>(TModel model) where TModel : class, IMassTransitRoute
        {
            var action = await _sqlService.QueryFirstOrDefaultAsync<ActionCommon>("select * from \"Actions\" where \"Id\" = @ActionId", new { model.ActionId });
            if (action?.ExtendedData is not { Count: > 0 })
                return;

            var queryModel = action.ExtendedData.Serialize().Deserialize<SqlQueryModel>();
            var parameters = queryModel.FilterList.ToDynamicParameters(model);
            if (queryModel.QueryType == QueryType.ExecuteQuery)
                await _sqlService.ExecuteAsync(queryModel.Query, parameters);
            else
                await _sqlService.QueryAsync<object>(queryModel.Query, parameters);
        }
    }
}
