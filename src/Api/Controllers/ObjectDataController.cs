/*
 * Declares an API controller for ObjectData that builds on a generic base controller typed with
 * ObjectData, ObjectDataModel and two ObjectData DTO types. The base gets most of the injected
 * services, and this class keeps a single request client of its own.
 */
using AutoMapper;
using MassTransit;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using System.Security.Claims;
using FenlaLin.Api.Models;
using FenlaLin.Business.DataAccess;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Common.MobilityDb;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Component.Services;
using ErrorOr;

namespace FenlaLin.Api.Controllers;

[Route("api/[controller]")]
[ApiController]
public class ObjectDataController : FutureBaseController<ObjectData, ObjectData, ObjectDataModel, ObjectDataModel, ObjectDataModel, ObjectDataDto, ObjectDataShortDto>
{
	/// <summary>
	/// This request client is the only dependency the class stores itself instead of handing it to
	/// the base.
	/// </summary>
	private readonly IRequestClient<IGeneralMessage> client;
	/// <summary>
	/// The base call takes its arguments in a different order than they are declared here: metadata
	/// goes before provider, and payload goes before publish.
	/// </summary>
	public ObjectDataController(IRepository<ObjectData> repository, ILogger<ObjectData> logger, IMapper mapper, IRequestClient<IGeneralMessage> client, IRequestClient<DatabaseSync> dbclient, IProjectMetadata metadata, IServiceProvider provider, IHttpClientFactory http, IPublishEndpoint publish, IRequestClient<FutureModel> payload, ICriticalPathFinder criticalPathFinder) : base(repository, logger, mapper, metadata, provider, payload, publish, http)
	{
		this.client = client;
	}

}
