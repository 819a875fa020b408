/*
 * Entity Framework form of a product feature: it inherits the scalar columns from
 * ProductFeatureCommonBase and adds navigation properties. Each of those properties is bound by a
 * ForeignKey attribute to a key property. Unlike the product-detail entity it has no condition,
 * specification or scale-base links, and instead references a linking key through
 * FeatureLinkingId. The interface types are written unqualified because of the using directives
 * above.
 */
using System;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Interfaces;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.CategoryManagement;

namespace FenlaLin.Domain.Entities.ProductionManagement;

public class ProductFeatureCommon : ProductFeatureCommonBase
{
    #region Override Properties and Methods


    /// <summary>
    /// Both subcategory references target SubCategoryCore. The attribute strings alone tie each
    /// navigation to its column, so they must track any rename of the key properties.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore SubcategoryType { get; set; }
    
    [ForeignKey("SubcategoryId")]
    public SubCategoryCore SubCategory { get; set; }

    #endregion

    #region Navigational Properties


    /// <summary>
    /// Points at a linking key through the Guid FeatureLinkingId declared in the base class.
    /// </summary>
    [ForeignKey("FeatureLinkingId")]
    public ILinkingKey FeatureLinking { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    /// <summary>
    /// Three consent links of the same type follow, one per role. Their separate key names keep
    /// them as distinct relationships.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent ObjectConsent { get; set; }

    /// <summary>
    /// The state, status, approval and audit links below are nullable and may all be absent.
    /// </summary>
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

    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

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

    #endregion

}
