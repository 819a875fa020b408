/*
 * Adds a location, a sequence number, a name and a title with optional lingo keys, and an optional
 * company id to IBaseEntity and IKey.
 */
using NpgsqlTypes;
using System;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.Base;

public interface IMainBaseEntity : IBaseEntity, IKey
{
    NpgsqlPoint? Location { get; set; }
    int SeqNo { get; set; }
    string Name { get; set; }
    long? NameLingoKey { get; set; }
    string Title { get; set; }
    long? TitleLingoKey { get; set; }
    Guid? CompanyId { get; set; }
}
