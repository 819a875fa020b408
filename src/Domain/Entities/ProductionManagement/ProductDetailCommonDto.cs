/*
 * Mirrors ProductDetailCommon for transfer: it inherits the same fields from
 * ProductDetailCommonBase and replaces each entity navigation with a short DTO of the related
 * record. Nullability matches the entity, so consents, condition, specification and scale base are
 * non-nullable references and the state and audit links are nullable.
 */
using System;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CatalogueManagement;

namespace FenlaLin.Domain.Entities.ProductionManagement;

public class ProductDetailCommonDto : ProductDetailCommonBase
{
    #region Override Properties and Methods
    /// <summary>
    /// Subcategory references use the short subcategory DTO, so a caller sees only that reduced
    /// shape and never the related entity.
    /// </summary>
    public CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
    public CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
    #endregion

    #region Navigational Properties
    /// <summary>
    /// This property is named Specification here but SpecificationDefinition on the entity, so any
    /// mapping by property name has to pair the two explicitly.
    /// </summary>
    public CatalogueManagement.SpecificationCommonShortDto Specification { get; set; }
    
    /// <summary>
    /// Certification has no matching navigation property on ProductDetailCommon.
    /// </summary>
    public AccreditationManagement.CertificateCommonShortDto Certification { get; set; }

    public StockManagement.StockConditionCommonShortDto Condition { get; set; }

    public ScaleBaseCoreShortDto ScaleBase { get; set; }

    public UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

    public CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }

    public CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }

    public CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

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
