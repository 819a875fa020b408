/*
 * Provides a generic tree-shaped record: the base holds a type label, a description, an open
 * property dictionary and parent information. GeneralModel adds self-referencing Parent and
 * Children navigations through ParentId. Each generic shape has a closed subclass that uses long
 * keys.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Proxy;

namespace FenlaLin.Domain.Entities.CodeGeneration;


// Base Model
public class GeneralModelBase<TKey> : MainBaseEntity<TKey>, IExtendObject
{
    public override int EntityKey => -1;

    public virtual string Type { get; set; }
    public long? ParentId { get; set; }
    public bool HasChildren { get; set; }
    public string Description { get; set; }
    /// <summary>
    /// Starts as an empty dictionary, so entries can be added without a null check.
    /// </summary>
    public Dictionary<string, object> Properties { get; set; } = new Dictionary<string, object>();
}

// Main Model
public class GeneralModelBase : GeneralModelBase<long> { }

// Base Model
public class GeneralModel<TKey> : GeneralModelBase<TKey>
{
    [ForeignKey("ParentId")]
    public GeneralModel<TKey>? Parent { get; set; }

    public virtual List<GeneralModel<TKey>> Children { get; set; } = new List<GeneralModel<TKey>>();
}
public class GeneralModel : GeneralModel<long> { }

// Dto Model
public class GeneralModelDto<TKey> : GeneralModelBase<TKey>
{
    /// <summary>
    /// Children are always the long-keyed short DTO, whatever TKey the DTO itself uses.
    /// </summary>
    public virtual List<GeneralModelShortDto> Children { get; set; } = new List<GeneralModelShortDto>();
}
public class GeneralModelDto : GeneralModelDto<long> { }

// ShortDto Model
public class GeneralModelShortDto<TKey> : GeneralModelBase<TKey> { }
public class GeneralModelShortDto : GeneralModelShortDto<long> { }

// Simple Model
public class GeneralModelModel<TKey> : GeneralModelBase<TKey> { }

public class GeneralModelModel : GeneralModelModel<long> { }
