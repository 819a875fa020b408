/*
 * Sets up an API controller, routed at api/ followed by the controller name, that takes five
 * services from dependency injection and keeps each in a read-only field, which only this
 * constructor can assign.
 */
using AutoMapper;
using MassTransit;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Mvc;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Api.Services;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Api.Models;
using Audit.Core;
using System.Security.Claims;
using ErrorOr;

namespace FenlaLin.Api.Controllers;

[ApiController]
[Route("api/[controller]")]
public class IdentityController : BaseController
{
	private readonly ITokenService _tokenService;
	/// <summary>
	/// Logger, Mapper and Metadata are protected, so derived controllers can reach them; the token
	/// service and the client factory stay private.
	/// </summary>
	protected readonly ILogger<IdentityController> Logger;
	protected readonly IMapper Mapper;
	private readonly IHttpClientFactory _factory;
	protected readonly IProjectMetadata Metadata;

	public IdentityController(ITokenService tokenService,
		ILogger<IdentityController> logger,
		IMapper mapper,
		IHttpClientFactory factory,
		IProjectMetadata metadata)
	{
		_tokenService = tokenService;
		Logger = logger;
		Mapper = mapper;
		this._factory = factory;
		Metadata = metadata;
	}
}
