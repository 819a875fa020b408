/*
 * Concrete entity over ServiceDetailCommonBase that attaches navigation properties to its nullable
 * ids, mirroring ServiceCommon and adding links for class level and scale base. Each ForeignKey
 * uses nameof, so the id names stay checked against the base at compile time. The base also holds
 * ids such as BarcodeId, ScaleUnitId, UnitId, BaseUnitId and GeoLocationId that get no navigation
 * here and stay plain values.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Contracts.New;

namespace FenlaLin.Domain.Entities.ServiceManagement;

public class ServiceDetailCommon : ServiceDetailCommonBase, IMainSubCategoryBaseEntity
{
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Same pairing as in ServiceCommon: SubcategoryTypeId comes from the base, SubcategoryId from
    /// further up the hierarchy, and both target SubCategoryCore.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }


    /// <summary>
    /// ClassLevelId is a nullable Guid in the base, so a detail can exist without a class level.
    /// </summary>
    [ForeignKey(nameof(ClassLevelId))]
    public IClassLevel? ClassLevel { get; set; }


    /*== FactorScale == */

    #region FactorScale

    [ForeignKey(nameof(ScaleBaseId))]
    public IUnitConversionProfile? ScaleBase { get; set; }

    #endregion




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

    /// <summary>
    /// ContractId, like ActionId, EventId and ActivityId, sits in the base's OrderRoute region
    /// alongside the correlation and tracking ids.
    /// </summary>
    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }


    /// <summary>
    /// Status and communication status are two independent references; either may be set without
    /// the other.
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

    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    #endregion




    /*== UserCreated // کاربران ایجاد کننده == */

    #region UserCreated

    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    /// <summary>
    /// Creation and modification each record a user, an employee and an employer id separately, all
    /// nullable, so any combination of them may be filled.
    /// </summary>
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
