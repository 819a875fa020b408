/*
 * Entity contract combining base, main-entity and approbation interfaces with a bool Result.
 */
using System;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Component.Models;

public interface IOutput : IBaseEntity<Guid>, IMainBaseEntity<Guid>, IApprobationBase
{
    bool Result { get; set; }
}
