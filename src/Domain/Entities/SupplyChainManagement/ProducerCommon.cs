/*
 * Maps a producer as a persisted entity whose relations are navigation properties, each bound to a
 * named key property by a ForeignKey attribute. Consent, policy, state and staff links are typed
 * as interfaces. The two category links use the concrete SubCategoryCore, which matches the type
 * argument of IMainSubCategoryBaseEntity. Every property is virtual so that a runtime proxy, such
 * as a lazy-loading proxy, can override it. The remaining members come from ProducerCommonBase,
 * and ProducerCommonDto mirrors these navigations as short DTOs.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.SupplyChainManagement;

#region Model
public class ProducerCommon : ProducerCommonBase,
    IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    #region ObjectAffiliation

    /// <summary>
    /// The string names the key property holding this link, so renaming that property without
    /// updating the string breaks the mapping.
    /// </summary>
    [ForeignKey("ProducerConsentId")]
    virtual public IConsent? ProducerConsent { get; set; }

    /// <summary>
    /// Both category links point at SubCategoryCore, so only their distinct key names keep the two
    /// relationships separate.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    virtual public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// The key name is spelled "SubcategoryId" with a lower-case c, unlike the navigation
    /// SubCategory. The string must follow the key property's spelling, not the navigation's.
    /// </summary>
    [ForeignKey("SubcategoryId")]
    virtual public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    virtual public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Four consent links (producer, proposer, transaction, object) share one consent type, each
    /// through its own key.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    virtual public IConsent? ProposerConsent { get; set; }

    #endregion ObjectAffiliation

    #region ITransactionAffiliation
    [ForeignKey("TransactionConsentId")]
    virtual public IConsent? TransactionConsent { get; set; }
    #endregion

    #region IPartAffiliation

    [ForeignKey("ObjectConsentId")]
    virtual public IConsent? ObjectConsent { get; set; }

    #endregion IPartAffiliation


    #region StateFul
    [ForeignKey("ActionId")]
    virtual public IAction? Action { get; set; }

    [ForeignKey("EventId")]
    virtual public IEvent? Event { get; set; }

    [ForeignKey("ActivityId")]
    virtual public IActivity? Activity { get; set; }

    [ForeignKey("ContractId")]
    virtual public IContract? Contract { get; set; }

    [ForeignKey("CurrentStatusId")]
    virtual public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    virtual public ICommStatus? CurrentCommStatus { get; set; }
    #endregion StateFul

    #region IApprobationBase
    /// <summary>
    /// Approval, creation and modification each carry an employee link and an employer link with
    /// separate keys.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    virtual public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    virtual public IEmployer? ApprovedByEmployer { get; set; }
    #endregion IApprobationBase

    #region IAuthenticationMonitoring

    [ForeignKey("CreatedByEmployeeId")]
    virtual public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    virtual public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    virtual public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    virtual public IEmployer? ModifiedByEmployer { get; set; }
    #endregion IAuthenticationMonitoring
}
#endregion
