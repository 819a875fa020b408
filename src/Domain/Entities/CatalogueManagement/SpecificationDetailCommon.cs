/*
 * Concrete specification-detail entity that adds navigation properties over the key columns of its
 * base class. Each ForeignKey attribute names the scalar key property behind its navigation, so
 * renaming either side means updating the attribute string.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.CatalogueManagement;

/// <summary>
/// SpecificationDetailCommon<br />
/// Reference specifications that **are also represented on other catalogue types** (e.g., shared across Merchandise and Service).<br />
/// Hold this where taxonomy consistency matters more than per-type nuance.
/// </summary>
public class SpecificationDetailCommon : SpecificationDetailCommonBase
{
    /// <summary>
    /// SubcategoryType and SubCategory both target SubCategoryCore, and the different key names
    /// given to ForeignKey keep them as two separate relationships.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Resolved through ScaleBaseId, apart from the UnitId and BaseUnitId scale columns stored
    /// directly on the row.
    /// </summary>
    [ForeignKey("ScaleBaseId")]
    public IScaleBase? ScaleBase { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Proposer, transaction and object each have their own consent key, so these three IConsent
    /// navigations resolve independently.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval can be tied to an employee, an employer, both or neither, since both keys are
    /// nullable.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// The creator and last modifier can each be recorded as user, employee and employer, matching
    /// six nullable key columns in the base.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
