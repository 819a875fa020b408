/*
 * Turns the abstract ServiceCommonBase into a concrete entity by pairing its nullable id
 * properties with navigation properties, so Entity Framework can load the related subcategory,
 * consent, state, approver and creator records. Each navigation carries a ForeignKey attribute
 * that names its id through nameof, so renaming or removing an id in the base breaks the build
 * rather than silently breaking the mapping. Every navigation is nullable, matching ids that may
 * be null.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Entities.ServiceManagement;

public class ServiceCommon : ServiceCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory both point to SubCategoryCore, so their two distinct foreign
    /// keys are what keep these relationships apart.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// SubcategoryId is declared neither here nor in ServiceCommonBase, so it resolves through a
    /// class higher in the inheritance chain.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }


    /*== Granting Accountability // سازماندهی کردن == */

    #region Granting Accountability   سازماندهی کردن

    /// <summary> حریم خصوصی  </summary>
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }


    /// <summary> مسئولیت انجام وظیفه - ثبت رضایت کسی که مسئولیت انجام وظیفه را بر عهده می‌گیرد </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }


    /// <summary> تعهد تبادل - ثبت رضایت طرفین حاضر در تبادل </summary>
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }


    /// <summary> تعهد اشیاء - ثبت رضایت دارایی </summary>
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    #endregion




    /*== StateManagment // روند و الگوریتم کاری == */

    #region StateManagment

    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }


    /// <summary>
    /// CurrentStatusId and CurrentCommStatusId are Guid references, separate from the int
    /// CurrentState in the base, which has no navigation.
    /// </summary>
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }


    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    #endregion




    /*== Approval == */

    #region Approval

    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <summary>
    /// An approver may be recorded as an employee, an employer, or both, since each has its own
    /// nullable id.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    #endregion




    /*== UserCreated // کاربران ایجاد کننده == */

    #region UserCreated

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }


    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }


    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }

    #endregion

}
