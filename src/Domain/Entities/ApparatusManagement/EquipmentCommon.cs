/*
 * Gives the equipment entity its navigation properties on top of EquipmentCommonBase. That base
 * supplies the scalar columns, the entity key 20_607, and the id properties these references point
 * at. Each navigation is tied by [ForeignKey] and nameof to one of those ids. Most ids are Guid?,
 * while SubcategoryTypeId, LinkInId and LinkOutId are long?. The subcategory links use the
 * concrete SubCategoryCore named in the generic interface, and the other references are interfaces
 * from other management areas.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.ProductionManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.ApparatusManagement;

/// <summary>
/// عنوان: دستگاه
/// توضیحات: دستگاه
/// </summary>
public class EquipmentCommon : EquipmentCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    #region Navigation Properties

    /// <summary>
    /// EquipmentConsentId is Guid? in the base, so an equipment row may exist without a consent of
    /// its own. It is one of four IConsent navigations here, told apart only by their keys.
    /// </summary>
    [ForeignKey(nameof(EquipmentConsentId))]
    public IConsent EquipmentConsent { get; set; }

    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore SubcategoryType { get; set; }

    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore SubCategory { get; set; }

    [ForeignKey(nameof(GoodId))]
    public IGood Good { get; set; }

    [ForeignKey(nameof(CapacityId))]
    public ICapacity Capacity { get; set; }

    [ForeignKey(nameof(ScaleBaseId))]
    public IUnitConversionProfile ScaleBase { get; set; }

    /// <summary>
    /// LinkInId and LinkOutId are both long? keys to ILinkingKey, which the base describes as the
    /// sender-side and receiver-side lock and key. Their separate keys keep them as two
    /// relationships even though they share a type.
    /// </summary>
    [ForeignKey(nameof(LinkInId))]
    public ILinkingKey LinkIn { get; set; }

    [ForeignKey(nameof(LinkOutId))]
    public ILinkingKey LinkOut { get; set; }

    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy { get; set; }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent { get; set; }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent { get; set; }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent { get; set; }

    [ForeignKey(nameof(ActionId))]
    public IAction Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract Contract { get; set; }

    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus { get; set; }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus { get; set; }

    /// <summary>
    /// These two navigations pair with IsApproved and ApprovedOn in the base, and there is no
    /// approving user. Creation and modification, by contrast, each have a user, an employee and an
    /// employer key.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee { get; set; }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer { get; set; }

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser ModifiedByUser { get; set; }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer { get; set; }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer { get; set; }

    #endregion Navigation Properties
}
