/*
 * Declares the settable members of a purchase request, adding seller, customer, a nullable IsOrder
 * flag and display fields to IMainSubCategoryBaseEntityBase, ITime and IUserBase.
 */
namespace FenlaLin.Domain.Entities.PurchaseManagement.Interface;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

public interface IPurchaseRequest : IMainSubCategoryBaseEntityBase, ITime, IUserBase
{
    long? SubcategoryTypeId { get; set; }
    Guid? SellerId { set; get; }
    Guid? CustomerId { set; get; }
    bool? IsOrder { set; get; }
    string Icon { get; set; }
    InfographicType Infographic { get; set; }
    Guid? PrivacyPolicyId { get; set; }

}
