/*
 * Defines two packaging records. PackagingUnit can point to a parent unit through ParentId, so
 * units can form a hierarchy of levels. PackagingUnitDetail relates a base unit and a target unit,
 * both identified by Guids, through a conversion factor.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.CatalogueManagement;

public class PackagingUnit : MainBaseEntity<long>, IPackagingUnit {
    public override int EntityKey => 19012;
    public long? CatalogueId { get; set; }
    /// <summary>
    /// Null leaves the unit without a parent.
    /// </summary>
    public long? ParentId { get; set; }
    public decimal? QuantityToParent { get; set; }
    public long LevelTypeKey { get; set; }
}

public class PackagingUnitDetail : MainBaseEntity<long>, IUnitConversionProfile
{
    public override int EntityKey => 19013;

    public Guid? BaseUnitId { get; set; }

    public Guid? TargetUnitId { get; set; }

    /// <summary>
    /// Unlike the other quantities here, this is not nullable, so a new instance holds 0 until it
    /// is set.
    /// </summary>
    public decimal BaseUnitsPerTargetUnit { get; set; }

    public decimal? DefaultQuantityInTargetUnit { get; set; }
}
