/*
 * Defines two transfer shapes for app guard claims, both built on AppGuardClaimBase: a full one
 * that adds short summaries of related records, and a short one that adds nothing of its own.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;

using FenlaLin.Domain.Attributes;
using FenlaLin.Domain.Contracts;

using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.Common;
public class AppGuardClaimDto: AppGuardClaimBase
{
    /// <summary>
    /// Each summary is nullable, so a related subcategory, status or employee may be left unfilled.
    /// </summary>
    public SubCategoryCoreShortDto? Subcategory { get; set; }
    public StatusCommonShortDto? CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

}
public class AppGuardClaimShortDto: AppGuardClaimBase
{

}
