/*
 * Read shape for a web component: the scalar fields of WebComponentCommonBase plus short DTOs for
 * related records. Besides the category, state, approval and audit references shared with the
 * other Dto classes, it adds a make, a component linking key, three consent entries and creator
 * and modifier references in three forms: user, employee and employer.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.WebsiteManagement;

using System;

namespace FenlaLin.Domain.Entities.WebComponentManagement;

public class WebComponentCommonDto : WebComponentCommonBase
{
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public CatalogueManagement.MakeCoreShortDto Make { get; set; }
    public BucketManager.LinkingKeyCommonShortDto ComponentLinking { get; set; }
    public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    /// <summary>
    /// Proposer, transaction and object consents are separate entries of the same short DTO type,
    /// so each can hold a different consent.
    /// </summary>
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
    public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    /// <summary>
    /// User-based creator and modifier sit alongside the employee and employer pairs; none is
    /// initialized here, so each is null until assigned.
    /// </summary>
    public UserManagement.UserCommonShortDto CreatedByUser { get; set; }
    public UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
