using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.CategoryManagement;


namespace FenlaLin.Domain.Entities.ServiceManagement;

/// <summary>
/// Display shape: it inherits every scalar column and replaces the entity navigations with short
/// transfer objects of the same names.
/// </summary>
public class ServiceCommonDto : ServiceCommonBase
{
    /// <summary>
    /// Same property names as in ServiceCommon, so mapping by name lines these short objects up
    /// with the entity navigations.
    /// </summary>
    public SubCategoryCoreShortDto? SubcategoryType { get; set; }

    public SubCategoryCoreShortDto? SubCategory { get; set; }


    /*== Granting Accountability // سازماندهی کردن == */

    #region Granting Accountability   سازماندهی کردن

    /// <summary> حریم خصوصی  </summary>
    public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

    /// <summary> مسئولیت انجام وظیفه - ثبت رضایت کسی که مسئولیت انجام وظیفه را بر عهده می‌گیرد </summary>
    public ConsentCommonShortDto? ProposerConsent { get; set; }

    /// <summary> تعهد تبادل - ثبت رضایت طرفین حاضر در تبادل </summary>
    public ConsentCommonShortDto? TransactionConsent { get; set; }

    /// <summary> تعهد اشیاء - ثبت رضایت دارایی </summary>
    public ConsentCommonShortDto? ObjectConsent { get; set; }

    #endregion




    /*== StateManagment // روند و الگوریتم کاری == */

    #region StateManagment

    public ActionCommonShortDto? Action { get; set; }

    /// <summary>
    /// Filled only when the linked event is loaded and mapped; otherwise null even when EventId has
    /// a value.
    /// </summary>
    public EventCommonShortDto? Event { get; set; }

    /// <summary>
    /// Short form of the linked activity; may be null while ActivityId is set.
    /// </summary>
    public ActivityCommonShortDto? Activity { get; set; }

    /// <summary>
    /// Short form of the linked contract.
    /// </summary>
    public ContractCommonShortDto? Contract { get; set; }


    /// <summary>
    /// Short form of the status behind CurrentStatusId.
    /// </summary>
    public StatusCommonShortDto? CurrentStatus { get; set; }


    /// <summary>
    /// Short form of the status behind CurrentCommStatusId.
    /// </summary>
    public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

    #endregion




    /*== Approval == */

    #region Approval

    public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Filled on its own, apart from ApprovedByEmployee.
    /// </summary>
    public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

    #endregion




    /*== UserCreated // کاربران ایجاد کننده == */

    #region UserCreated

    public UserCommonShortDto? CreatedByUser { get; set; }

    /// <summary>
    /// Both user fields share one short type and differ only by their key.
    /// </summary>
    public UserCommonShortDto? ModifiedByUser { get; set; }


    /// <summary>
    /// Employee-side creator, short form.
    /// </summary>
    public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

    /// <summary>
    /// Employer-side creator, short form.
    /// </summary>
    public EmployerCommonShortDto? CreatedByEmployer { get; set; }


    /// <summary>
    /// Employee-side modifier, short form.
    /// </summary>
    public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Employer-side modifier, short form.
    /// </summary>
    public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

    #endregion

}
