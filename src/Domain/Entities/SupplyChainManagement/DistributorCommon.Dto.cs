/*
 * Carries a distributor with its related records flattened to short DTOs rather than full
 * entities, so linked consents, categories, state records and people arrive without the nested
 * object graph. Each property matches a navigation property of the same name on DistributorCommon.
 * All of them are nullable, so a link that was not loaded or does not exist stays null. The rest
 * of the members come from DistributorCommonBase, which the entity and the short and list shapes
 * also extend.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.SupplyChainManagement;

#region DTO
public class DistributorCommonDto : DistributorCommonBase
{

    #region ObjectAffiliation
    public ConsentCommonShortDto? DistributorConsent { get; set; }

    /// <summary>
    /// SubcategoryType and SubCategory share one DTO type but describe different records, so the
    /// compiler will not catch a swap between them.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }

    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }


    public ConsentCommonShortDto? ProposerConsent { get; set; }
    #endregion ObjectAffiliation

    #region ITransactionAffiliation
    public ConsentCommonShortDto? TransactionConsent { get; set; }
    #endregion

    #region IPartAffiliation

    public ConsentCommonShortDto? ObjectConsent { get; set; }
    #endregion IPartAffiliation

    #region StateFul

    public ActionCommonShortDto? Action { get; set; }

    public EventCommonShortDto? Event { get; set; }

    public ActivityCommonShortDto? Activity { get; set; }

    public ContractCommonShortDto? Contract { get; set; }

    public StatusCommonShortDto? CurrentStatus { get; set; }

    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }
    #endregion StateFul

    #region IApprobationBase
    /// <summary>
    /// تأییدکننده
    /// </summary>
    virtual public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <summary>
    /// کسب و کار تايید کننده
    /// </summary>
    virtual public EmployerCommonShortDto? ApprovedByEmployer { get; set; }
    #endregion

    #region IAuthenticationMonitoring

    /// <summary>
    /// Creation and modification are each recorded twice, once for the acting employee and once for
    /// the employer.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    public EmployerCommonShortDto? CreatedByEmployer { get; set; }

    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    #endregion IAuthenticationMonitoring
}
#endregion
