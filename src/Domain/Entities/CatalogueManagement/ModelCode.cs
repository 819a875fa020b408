/*
 * Defines a model-code record with an optional year span plus free-text Meta and Tag, and four
 * shapes of it that share those fields through one base class. The entity shape holds its
 * catalogue mappings as map entities and the DTO shape holds them as short DTOs. The short DTO and
 * model shapes carry no mappings at all.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CatalogueManagement;

public class ModelCodeCoreBase
    : MainSubCategoryBaseEntity<long>
{
    /// <summary>
    /// None of the derived classes override this, so every shape reports the same key as the base.
    /// </summary>
    public override int EntityKey => 19004;
    public short? YearFrom { get; set; }
    public short? YearTo { get; set; }
    public string Meta { get; set; }
    public string Tag { get; set; }
}
public class ModelCodeCore : ModelCodeCoreBase
{
    /// <summary>
    /// Starts as an empty set, so mappings can be added without a null check; a HashSet ignores
    /// adding an item it already holds.
    /// </summary>
    public virtual ICollection<CatalogueModelCodeMapCore> ModelCodeMaps { get; set; } = new HashSet<CatalogueModelCodeMapCore>();
}

public class ModelCodeCoreDto : ModelCodeCoreBase
{
    public virtual ICollection<CatalogueModelCodeMapCoreShortDto> ModelCodeMaps { get; set; } = new HashSet<CatalogueModelCodeMapCoreShortDto>();
}

public class ModelCodeCoreShortDto : ModelCodeCoreBase { }

public class ModelCodeCoreModel : ModelCodeCoreBase { }
