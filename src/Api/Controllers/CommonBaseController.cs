/*
 * Generic base controller that exposes a GET endpoint for one entity type. The repository, logger,
 * mapper and metadata are injected and kept for subclasses to use.
 */
using System.Threading.Tasks;
using AutoMapper;
using Microsoft.AspNetCore.Mvc;
using Microsoft.AspNetCore.OData.Query;
using Microsoft.Extensions.Logging;
using FenlaLin.Business.DataAccess;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Api.Controllers;

[ApiController]
[Route("api/[controller]")]
public class CommonBaseController<TEntity> : BaseController where TEntity : class, IBaseEntity
{
    protected readonly IRepository<TEntity> Repository;

    protected readonly ILogger<TEntity> Logger;

    protected readonly IMapper Mapper;

    protected readonly IProjectMetadata Metadata;

    public CommonBaseController(IRepository<TEntity> repository, ILogger<TEntity> logger, IMapper mapper, IProjectMetadata metadata)
    {
        Repository = repository;
        Logger = logger;
        Mapper = mapper;
        Metadata = metadata;
    }

    [HttpGet]
    [EnableQuery(MaxExpansionDepth = 4)]
    public virtual async Task<IActionResult> Get()
    {
        // Passes the Table itself rather than a materialized list, so EnableQuery can apply the
        // OData options, with expansion depth capped at 4, before the query runs.
        IActionResult actionResult = Ok(Repository.Table);
        return await Task.FromResult(actionResult);
    }
}
