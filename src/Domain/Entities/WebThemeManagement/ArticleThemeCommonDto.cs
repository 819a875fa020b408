/*
 * Transfer shape of an article theme: it inherits ArticleThemeCommonBase like ArticleThemeCommon,
 * but each related record is a short DTO under the same property name as the entity's navigation,
 * so the two classes pair member for member. Related data therefore travels as a summary object
 * rather than as a full entity.
 */
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WebThemeManagement;

public class ArticleThemeCommonDto : ArticleThemeCommonBase
{
    // Relational Presentation Members...   

    #region Relational Presentation Members...
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    /// <summary>
    /// Both subcategory members use SubCategoryCoreShortDto, matching the two SubCategoryCore
    /// navigations on the entity.
    /// </summary>
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public MakeCoreShortDto Make { get; set; }
    public LinkingKeyCommonShortDto ArticleLinking { get; set; }
    #endregion Relational Presentation Members...




    // Attested Access & Affiliation Members...

    #region Attested Access & Affiliation Members...
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    /// <summary>
    /// The three consents share ConsentCommonShortDto; only the property name says which role each
    /// fills.
    /// </summary>
    public ConsentCommonShortDto ProposerConsent { get; set; }
    public ConsentCommonShortDto TransactionConsent { get; set; }
    public ConsentCommonShortDto ObjectConsent { get; set; }
    #endregion Attested Access & Affiliation Members...




    // Status Processing Members... 

    #region Status Processing Members...    
    public ActionCommonShortDto? Action { get; set; }
    public EventCommonShortDto? Event { get; set; }
    public ActivityCommonShortDto? Activity { get; set; }
    public ContractCommonShortDto? Contract { get; set; }
    /// <summary>
    /// CurrentStatus is the only status member here without ?, as on the entity.
    /// </summary>
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    #endregion Status Processing Members...




    // Approval & Sanctioning Members...

    #region Approval & Sanctioning Members...
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; } = null;
    /// <summary>
    /// The = null initializers restate the default of a nullable reference, so approval and
    /// revision members stay empty until assigned.
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; } = null;
    #endregion Approval & Sanctioning Members...




    // Revision History Members...

    #region Revision History Members...
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; } = null;
    public EmployerCommonShortDto? CreatedByEmployer { get; set; } = null;
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; } = null;
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; } = null;
    #endregion Revision History Members...
}
