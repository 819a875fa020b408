using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.Base.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Contracts.New;

/// <summary>
/// Business-level scope key; branch-scoped contracts inherit it.
/// </summary>
public interface IBusinessScoped
{
	long BusinessKey { get; set; } // FK to Barcode for the Hierarchical
}
