/*
 * Defines the SeatCommon record in four shapes over SeatCommonBase, whose scalar keys appear in
 * this file only through nameof. SeatCommon binds each interface-typed navigation to one of those
 * inherited keys with ForeignKey. SeatCommonDto replaces each navigation with a short summary DTO
 * under the same name. Compared with TableCommon, the seat shapes add ScaleBase and Seller and
 * have no DinerOwnerConsent. SeatCommonShortDto and SeatCommonModel add nothing to the base.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PersonageManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.PersonageManagement;

#region Middle

/// <summary>
/// Every ForeignKey below names a key inherited from SeatCommonBase. Renaming one there without a
/// refactoring tool breaks compilation here, rather than silently unbinding the navigation.
/// </summary>
public class SeatCommon : SeatCommonBase, IMainSubCategoryBaseEntity
{

    #region Foreign

    /// <summary>
    /// SubcategoryType and SubCategory both target SubCategoryCore through separate keys, so they
    /// can point at different subcategories.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore SubcategoryType
    {
        get;
        set;
    }

    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore SubCategory
    {
        get;
        set;
    }

    [ForeignKey(nameof(ClassLevelId))]
    public IClassLevel ClassLevel
    {
        get;
        set;
    }

    /// <summary>
    /// ScaleBase is typed as IUnitConversionProfile here, while SeatCommonDto carries it as
    /// ScaleBaseCoreShortDto. The two shapes share only the property name.
    /// </summary>
    [ForeignKey(nameof(ScaleBaseId))]
    public IUnitConversionProfile ScaleBase
    {
        get;
        set;
    }

    /// <summary>
    /// Seller and ScaleBase are the two navigations with no counterpart in TableCommon.
    /// </summary>
    [ForeignKey(nameof(SellerId))]
    public ISeller Seller
    {
        get;
        set;
    }
    #endregion

    #region Link
    /// <summary>
    /// LinkIn and LinkOut share the ILinkingKey type and differ only by the key each is bound to.
    /// </summary>
    [ForeignKey(nameof(LinkInId))]
    public ILinkingKey LinkIn
    {
        get;
        set;
    }

    [ForeignKey(nameof(LinkOutId))]
    public ILinkingKey LinkOut
    {
        get;
        set;
    }
    #endregion

    #region Navigation
    /// <summary>
    /// PrivacyPolicy and the three IConsent navigations mirror TableCommon. Each consent is kept
    /// apart only by its own key property.
    /// </summary>
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy PrivacyPolicy
    {
        get;
        set;
    }

    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent ProposerConsent
    {
        get;
        set;
    }

    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent TransactionConsent
    {
        get;
        set;
    }

    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent ObjectConsent
    {
        get;
        set;
    }

    [ForeignKey(nameof(ActionId))]
    public IAction Action
    {
        get;
        set;
    }

    [ForeignKey(nameof(EventId))]
    public IEvent Event
    {
        get;
        set;
    }

    [ForeignKey(nameof(ActivityId))]
    public IActivity Activity
    {
        get;
        set;
    }

    [ForeignKey(nameof(ContractId))]
    public IContract Contract
    {
        get;
        set;
    }
    #endregion

    #region States

    /// <summary>
    /// CurrentStatus and CurrentCommStatus resolve the two status ids to separate record types.
    /// </summary>
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus CurrentStatus
    {
        get;
        set;
    }

    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus CurrentCommStatus
    {
        get;
        set;
    }

    #endregion

    #region Approbation
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee ApprovedByEmployee
    {
        get;
        set;
    }

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer ApprovedByEmployer
    {
        get;
        set;
    }
    #endregion

    #region Modification
    /// <summary>
    /// Creator and modifier are each bound three times, to a user, an employee and an employer
    /// record, giving six independent navigations.
    /// </summary>
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser CreatedByUser
    {
        get;
        set;
    }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser ModifiedByUser
    {
        get;
        set;
    }

    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee CreatedByEmployee
    {
        get;
        set;
    }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer CreatedByEmployer
    {
        get;
        set;
    }

    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee ModifiedByEmployee
    {
        get;
        set;
    }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer ModifiedByEmployer
    {
        get;
        set;
    }
    #endregion
}

/// <summary>
/// Transfer shape that keeps the inherited key columns and replaces each SeatCommon navigation with
/// a short DTO of the same name.
/// </summary>
public class SeatCommonDto : SeatCommonBase
{

    #region Foreign
    public SubCategoryCoreShortDto SubcategoryType
    {
        get;
        set;
    }


    public SubCategoryCoreShortDto SubCategory
    {
        get;
        set;
    }


    public ClassLevelCommonShortDto ClassLevel
    {
        get;
        set;
    }


    /// <summary>
    /// Typed as ScaleBaseCoreShortDto, not as a summary named after IUnitConversionProfile, which
    /// is the type of SeatCommon's ScaleBase.
    /// </summary>
    public ScaleBaseCoreShortDto ScaleBase
    {
        get;
        set;
    }


    public SellerCommonShortDto Seller
    {
        get;
        set;
    }
    #endregion

    #region Link
    public LinkingKeyCommonShortDto LinkIn
    {
        get;
        set;
    }


    public LinkingKeyCommonShortDto LinkOut
    {
        get;
        set;
    }
    #endregion

    #region Navigation
    public PrivacyPolicyCommonShortDto PrivacyPolicy
    {
        get;
        set;
    }


    public ConsentCommonShortDto ProposerConsent
    {
        get;
        set;
    }


    public ConsentCommonShortDto TransactionConsent
    {
        get;
        set;
    }


    public ConsentCommonShortDto ObjectConsent
    {
        get;
        set;
    }


    public ActionCommonShortDto Action
    {
        get;
        set;
    }


    public EventCommonShortDto Event
    {
        get;
        set;
    }


    public ActivityCommonShortDto Activity
    {
        get;
        set;
    }


    public ContractCommonShortDto Contract
    {
        get;
        set;
    }
    #endregion

    #region States

    /// <summary>
    /// Holds summaries for the two status ids rather than full status records.
    /// </summary>
    public StatusCommonShortDto CurrentStatus
    {
        get;
        set;
    }


    public CommStatusCommonShortDto CurrentCommStatus
    {
        get;
        set;
    }

    #endregion

    #region Approbation
    public EmployeeCommonShortDto ApprovedByEmployee
    {
        get;
        set;
    }


    public EmployerCommonShortDto ApprovedByEmployer
    {
        get;
        set;
    }
    #endregion

    #region Modification
    public UserCommonShortDto CreatedByUser
    {
        get;
        set;
    }


    public UserCommonShortDto ModifiedByUser
    {
        get;
        set;
    }


    public EmployeeCommonShortDto CreatedByEmployee
    {
        get;
        set;
    }


    public EmployerCommonShortDto CreatedByEmployer
    {
        get;
        set;
    }


    public EmployeeCommonShortDto ModifiedByEmployee
    {
        get;
        set;
    }


    public EmployerCommonShortDto ModifiedByEmployer
    {
        get;
        set;
    }
    #endregion
}

/// <summary>
/// Adds no members and carries only what SeatCommonBase defines.
/// </summary>
public class SeatCommonShortDto : SeatCommonBase
{
}

/// <summary>
/// Also empty; it differs from SeatCommonShortDto only by type name.
/// </summary>
public class SeatCommonModel : SeatCommonBase
{
}
#endregion
