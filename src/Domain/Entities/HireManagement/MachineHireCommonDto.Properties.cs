using AutoMapper;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using FenlaLin.Domain.Entities.ApparatusManagement;
using FenlaLin.Domain.Entities.ApparatusManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.HireManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.HireManagement
{
    // MachineHireCommonDto
    /// <summary>
    /// DTO有効化したエンティティクラス実装のデータ転送用のモデルクラス
    /// </summary>
    public partial class MachineHireCommonDto : MachineHireCommonBase
    {
        #region PublicProperties

        /// <summary>
        /// //カテゴリAndサブカテゴリ。
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        /// <summary>
        /// カテゴリAndサブカテゴリ。
        /// </summary>
        public SubCategoryCoreShortDto SubCategory { get; set; }

        /// <summary>
        /// 機械。
        /// </summary>
        public MachineCommonShortDto Machine { get; set; }

        /// <summary>
        /// 業務日誌の予約。
        /// </summary>
        public BusinessDiaryBookingCommonShortDto BusinessDiaryBooking { get; set; }

        /// <summary>
        /// 売り手。
        /// </summary>
        public SellerCommonShortDto Seller { get; set; }

        /// <summary>
        /// 同意オブジェクトの業務識別Guid型
        /// </summary>
        public ConsentCommonShortDto ReservationPartyConsent { get; set; }

        /// <summary>
        /// プライバシーポリシー。
        /// </summary>
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        /// <summary>
        /// 同意オブジェクトの業務識別Guid型。
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }

        /// <summary>
        /// 同意オブジェクトの業務識別Guid型
        /// </summary>
        public ConsentCommonShortDto TransactionConsent { get; set; }

        /// <summary>
        /// 物体同意書の業務識別Guid型
        /// </summary>
        public ConsentCommonShortDto ObjectConsent { get; set; }

        /// <summary>
        /// Action.
        /// </summary>
        public ActionCommonShortDto Action { get; set; }

        /// <summary>
        /// 出来事。
        /// </summary>
        public EventCommonShortDto Event { get; set; }

        /// <summary>
        /// 活動。
        /// </summary>
        public ActivityCommonShortDto Activity { get; set; }

        /// <summary>
        /// 契約。
        /// </summary>
        public ContractCommonShortDto Contract { get; set; }

        /// <summary>
        /// ステータスのGuid型。
        /// </summary>
        public StatusCommonShortDto CurrentStatus { get; set; }

        /// <summary>
        /// ステータスのGuid型。
        /// </summary>
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// OnデマンドWit従業員は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }

        /// <summary>
        /// OnデマンドWit雇用主の方法は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        /// <summary>
        /// ユーザー
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }

        /// <summary>
        /// ユーザー
        /// </summary>
        public UserCommonShortDto ModifiedByUser { get; set; }

        /// <summary>
        /// OnデマンドWit従業員は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        /// <summary>
        /// OnデマンドWit雇用主の方法は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        /// <summary>
        /// OnデマンドWit従業員は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        /// <summary>
        /// OnデマンドWit雇用主の方法は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion PublicProperties

        #region Constructors
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        public MachineHireCommonDto() { }
        #endregion Constructors
    }
}
