using AutoMapper;
using Microsoft.EntityFrameworkCore;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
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
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
namespace FenlaLin.Domain.Entities.HireManagement
{
    public partial class ToolHireCommon : ToolHireCommonBase, IMainSubCategoryBaseEntity
    {
        #region PublicProperties
        /// <summary>
        /// //カテゴリAndサブカテゴリ。
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        /// <summary>
        /// カテゴリAndサブカテゴリ。
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }


        /// <summary>
        /// 工具。
        /// </summary>
        [ForeignKey("ToolId")]
        public ITool Tool { get; set; }

        /// <summary>
        /// 業務日誌の予約。
        /// </summary>
        [ForeignKey("BusinessDiaryBookingId")]
        public IBusinessDiaryBooking BusinessDiaryBooking { get; set; }

        /// <summary>
        /// 売り手。
        /// </summary>
        [ForeignKey("SellerId")]
        public ISeller Seller { get; set; }


        /// <summary>
        /// 同意オブジェクトの業務識別Guid型
        /// </summary>
        [ForeignKey("ReservationPartyConsentId")]
        public IConsent ReservationPartyConsent { get; set; }

        /// <summary>
        /// プライバシーポリシー。
        /// </summary>
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// 同意オブジェクトの業務識別Guid型。
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        /// <summary>
        /// 同意オブジェクトの業務識別Guid型
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        /// <summary>
        /// 物体同意書の業務識別Guid型
        /// </summary>
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// Action.
        /// </summary>
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        /// <summary>
        /// 出来事。
        /// </summary>
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        /// <summary>
        /// 活動。
        /// </summary>
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        /// <summary>
        /// 契約。
        /// </summary>
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }




        /// <summary>
        /// ステータスのGuid型。
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        /// <summary>
        /// ステータスのGuid型。
        /// </summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// OnデマンドWit従業員は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        /// <summary>
        /// OnデマンドWit雇用主の方法は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// ユーザー
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }

        /// <summary>
        /// ユーザー
        /// </summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        /// <summary>
        /// OnデマンドWit従業員は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        /// <summary>
        /// OnデマンドWit雇用主の方法は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
        /// <summary>
        /// OnデマンドWit従業員は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }


        /// <summary>
        /// OnデマンドWit雇用主の方法は次のとおりです。提供に対する従業員の方法。売 り手的な識別データです。
        /// </summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion PublicProperties

        #region Constructors
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        public ToolHireCommon() { }
        #endregion Constructors
    }
}
