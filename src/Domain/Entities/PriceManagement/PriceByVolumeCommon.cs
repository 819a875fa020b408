/*
 * Models a volume-based price record as a persistence entity, with the same set of navigations as
 * PriceByTransportCommon. The scalar fields come from PriceByVolumeCommonBase. Each navigation
 * names its linking key through a ForeignKey attribute, and those strings alone separate
 * navigations that share a target type. A changed string therefore reassigns that navigation to
 * another relationship.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.PriceManagement.Interface;

namespace FenlaLin.Domain.Entities.PriceManagement;

/// <summary>
/// Besides the inherited fields, the class declares IMainSubCategoryBaseEntity. All members below
/// are nullable navigations.
/// </summary>
public class PriceByVolumeCommon : PriceByVolumeCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// Two navigations point at SubCategoryCore. The key names SubcategoryTypeId and SubcategoryId
    /// keep them as independent relationships.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("CatalogueId")]
    public ICatalogue? Catalogue { get; set; }

    [ForeignKey("MerchandiseId")]
    public IMerchandise? Merchandise { get; set; }

    [ForeignKey("CurrencyId")]
    public ICurrency? Currency { get; set; }

    [ForeignKey("ScaleBaseId")]
    public IUnitConversionProfile? ScaleBase { get; set; }

    [ForeignKey("PriceId")]
    public IPrice? Price { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Proposer, transaction and object consent each hold their own key. Any two of them may
    /// reference the same consent or different ones.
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
    /// Approver, creator and modifier are each tracked as an employee and employer pair, giving six
    /// separate keys, any of which may be empty.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
