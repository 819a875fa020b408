/*
 * Maps a named source entity onto a target Type through a set of property mappings.
 */
using System;
using System.Collections.Generic;

namespace FenlaLin.Domain.Interfaces.Mapper
{
    public interface IEntityMapping
    {
        string SourceEntityName { get; set; }
        Type TargetType { get; set; }
        HashSet<IPropertyMapping> PropertyMappings { get; set; }
    }
}
