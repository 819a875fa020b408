/*
 * Read shape for a web frame: the scalar fields of WebFrameCommonBase plus short DTOs for each
 * related record. It mirrors WebComponentCommonDto, except that the linking key is FrameLinking
 * and creator and modifier appear only as employee and employer entries, with no user-based ones.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;

using System;

namespace FenlaLin.Domain.Entities.WebComponentManagement;

public class WebFrameCommonDto : WebFrameCommonBase
{

    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public FenlaLin.Domain.Entities.CatalogueManagement.MakeCoreShortDto Make { get; set; }

    /// <summary>
    /// Frame-level counterpart of ComponentLinking, using the same LinkingKeyCommonShortDto type.
    /// </summary>
    public BucketManager.LinkingKeyCommonShortDto FrameLinking { get; set; }
    public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    /// <summary>
    /// Proposer, transaction and object consents are three independent entries of one short DTO
    /// type.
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
    public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    public EmployerCommonShortDto CreatedByEmployer { get; set; }
    public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    public EmployerCommonShortDto ModifiedByEmployer { get; set; }
}
