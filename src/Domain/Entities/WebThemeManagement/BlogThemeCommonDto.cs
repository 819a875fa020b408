/*
 * Transfer shape of a blog theme: it inherits BlogThemeCommonBase and replaces each navigation of
 * BlogThemeCommon with a short DTO under the same name, so the two classes pair member for member
 * and related records travel as summaries.
 */
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Entities.WebThemeManagement;

public class BlogThemeCommonDto : BlogThemeCommonBase
{
    // Relational Presentation Members...   

    #region Relational Presentation Members...
    public ConsentCommonShortDto BlogConsent { get; set; }




    /// <summary>
    /// BlogConsent above and the four members here are the blog counterparts of the entity's
    /// navigations; both subcategory members share SubCategoryCoreShortDto.
    /// </summary>
    public SubCategoryCoreShortDto SubcategoryType { get; set; }
    public SubCategoryCoreShortDto SubCategory { get; set; }
    public MakeCoreShortDto Make { get; set; }
    public LinkingKeyCommonShortDto BlogLinking { get; set; }
    #endregion Relational Presentation Members...




    // Attested Access & Affiliation Members...

    #region Attested Access & Affiliation Members...
    public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    /// <summary>
    /// ProposerConsent, TransactionConsent and ObjectConsent share ConsentCommonShortDto with
    /// BlogConsent; only the name tells their roles apart.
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
    /// CurrentStatus is the only status member without ?, mirroring the entity.
    /// </summary>
    public StatusCommonShortDto CurrentStatus { get; set; }
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    #endregion Status Processing Members...




    // Approval & Sanctioning Members...

    #region Approval & Sanctioning Members...
    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; } = null;
    /// <summary>
    /// The explicit = null only restates the default for a nullable reference.
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; } = null;
    #endregion Approval & Sanctioning Members...




    // Revision History Members...

    #region Revision History Members...
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; } = null;
    /// <summary>
    /// Creator and modifier each keep an employee and an employer summary, matching the four
    /// revision navigations on the entity.
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; } = null;
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; } = null;
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; } = null;
    #endregion Revision History Members...
}
