/*
 * A concrete subclass of ActionCommonBase that adds no members; its constructor only chains to the
 * base constructor.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using AutoMapper;
using FenlaLin.Domain.Entities;

namespace FenlaLin.Domain.Entities.StateManagement;

    public class ActionCommonModel : ActionCommonBase
    {
        public ActionCommonModel() : base()
        {
            
        }
    }
