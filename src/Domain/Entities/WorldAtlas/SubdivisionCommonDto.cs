/*
 * Transfer shape of a subdivision. It inherits the scalar fields from SubdivisionCommonBase and
 * replaces every entity navigation with a compact short DTO, so related records travel as
 * summaries rather than as full object graphs. Property names match SubdivisionCommon one for one.
 */
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WorldAtlas;

public class SubdivisionCommonDto : SubdivisionCommonBase
{
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }
    public SubCategoryCoreShortDto? SubCategory { get; set; }
    public ContinentCommonShortDto Continent { get; set; }
    /// <summary>
    /// SubdivisionCommonShortDto declares no navigations of its own, so the parent is carried
    /// without its own related records.
    /// </summary>
    public SubdivisionCommonShortDto ParentSubdivision { get; set; }
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public ActionCommonShortDto Action { get; set; }
    public EventCommonShortDto Event { get; set; }
    public ActivityCommonShortDto Activity { get; set; }
    public ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    public UserCommonShortDto CreatedByUser { get; set; }
    public UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
