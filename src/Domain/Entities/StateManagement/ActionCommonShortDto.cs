/*
 * An empty subclass of ActionCommonBase: it declares no navigation properties, so a short DTO
 * holds only the inherited members.
 */
using Microsoft.AspNetCore.Mvc;
using MassTransit;
using Microsoft.EntityFrameworkCore;
using AutoMapper;
using FenlaLin.Domain.Entities;


namespace FenlaLin.Domain.Entities.StateManagement
{
    public class ActionCommonShortDto : ActionCommonBase
    {
        public ActionCommonShortDto() : base()
        {
           
        }
    }
}
