/*
 * Transfer form of a product feature: it keeps the scalar fields from ProductFeatureCommonBase and
 * replaces each navigation of ProductFeatureCommon with a short DTO of the related record. The
 * property names match the entity's, so name-based copying lines them up.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.ProductionManagement;

public class ProductFeatureCommonDto : ProductFeatureCommonBase
{
    #region Override Properties and Methods


    /// <summary>
    /// SubcategoryType and SubCategory both use the short subcategory DTO, matching the two
    /// SubCategoryCore references on the entity.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }

    public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
    
    #endregion

    #region Navigational Properties

    /// <summary>
    /// FeatureLinking becomes a short linking-key DTO in place of the ILinkingKey interface.
    /// </summary>
    public BucketManager.LinkingKeyCommonShortDto FeatureLinking { get; set; }

    public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }

    public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }

    public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

    /// <summary>
    /// The nullable annotations match the entity, so the state, status, approver and audit links
    /// may be null.
    /// </summary>
    public StateManagement.ActionCommonShortDto? Action { get; set; }

    public StateManagement.EventCommonShortDto? Event { get; set; }

    public StateManagement.ActivityCommonShortDto? Activity { get; set; }

    public StateManagement.ContractCommonShortDto? Contract { get; set; }

    public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

    public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

    public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion

}
