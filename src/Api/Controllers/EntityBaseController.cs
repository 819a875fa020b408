using AutoMapper;
using FenlaLin.Business.DataAccess;
using FenlaLin.Domain.Interfaces;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using MassTransit;
using System.Net.Http;
using FenlaLin.Common.Extensions;
using FenlaLin.Common.Helpers;
using FenlaLin.Domain.Common;
using System.Text.Json;

namespace FenlaLin.Api.Controllers
{
    /// <summary>
    /// Controlador base para entidades con clave Guid.
    /// Proporciona operaciones CRUD estándar para entidades que heredan de BaseEntity.
    /// </summary>
    /// <typeparam name="TEntity">Tipo de entidad principal</typeparam>
    /// <typeparam name="TCommonEntity">Tipo de entidad común/relacionada</typeparam>
    /// <typeparam name="TPostModel">Modelo para creación (POST)</typeparam>
    /// <typeparam name="TPutModel">Modelo para actualización completa (PUT)</typeparam>
    /// <typeparam name="TPatchModel">Modelo para actualización parcial (PATCH)</typeparam>
    /// <typeparam name="TViewModel">Modelo de vista completo</typeparam>
    /// <typeparam name="TViewShortModel">Modelo de vista corto/resumido</typeparam>
    /// <remarks>
    /// Esta clase es un alias de conveniencia que fija TKey = Guid.
    /// Use esta clase para entidades que usan Guid como tipo de clave primaria.
    /// Para entidades con otros tipos de clave, use EntityBaseController&lt;TKey, ...&gt; directamente.
    /// </remarks>
    [ApiController]
    public abstract class EntityBaseController<TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel, TViewShortModel> : EntityBaseController<System.Guid, TEntity, TCommonEntity, TPostModel, TPutModel, TPatchModel, TViewModel, TViewShortModel> 
        where TEntity : class, IBaseEntity
        where TCommonEntity : class, IBaseEntity
        where TPostModel : class, IKey
        where TPutModel : class, IKey
        where TPatchModel : IKey
        where TViewModel : class, IKey
        where TViewShortModel : class, IKey
    {
        /// <summary>
        /// Constructor del controlador base de entidades Guid.
        /// </summary>
        /// <param name="repository">Repositorio de acceso a datos.</param>
        /// <param name="logger">Logger para registro de eventos.</param>
        /// <param name="mapper">AutoMapper para conversión de modelos.</param>
        /// <param name="metadata">Metadatos del proyecto.</param>
        /// <param name="publish">Endpoint de MassTransit para publicar eventos.</param>
        /// <param name="http">Factory de HttpClient para llamadas externas.</param>
        /// <param name="provider">Service Provider para resolución de dependencias.</param>
        public EntityBaseController(IRepository<TEntity, System.Guid> repository, ILogger<TEntity> logger, IMapper mapper, IProjectMetadata metadata, IPublishEndpoint publish, IHttpClientFactory http, System.IServiceProvider provider)
            : base(repository, logger, mapper, metadata, publish, http, provider)
        {
        }
    }
}
