/*
 * Declares the settable members of a purchase receipt, extending IMainSubCategoryBaseEntityBase
 * and IUserBase with nullable Guid members and two quantity counts.
 */
namespace FenlaLin.Domain.Entities.PurchaseManagement.Interface;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;


public interface IPurchaseReceive : IMainSubCategoryBaseEntityBase, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    Guid? MerchandiseId { get; set; }
    Guid? TransitLocationId { get; set; }
    Guid? StorageComponentId { get; set; }
    Guid? CustomerId { get; set; }
    Guid? PurchaseRequestId { get; set; }
    /// <summary>
    /// These are non-nullable ints, so unlike the Guid members they cannot be left null.
    /// </summary>
    int SOConfirmedQuantity { set; get; }
    int SOReceivedQuantity { set; get; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
