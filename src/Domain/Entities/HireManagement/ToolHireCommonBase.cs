using Microsoft.EntityFrameworkCore;
using NpgsqlTypes;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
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
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
namespace FenlaLin.Domain.Entities.HireManagement
{
    //ToolHireCommonBase
    /// <summary>
    /// 工具レンタルのドメインモデルを実装する基底クラス
    /// ■用語定義:Describe the entity class that implements the domain model.
    /// </summary>
    public abstract partial class ToolHireCommonBase : MainSubCategoryBaseEntity, IToolHire
    {
        #region PublicProperties
        /// <summary>
        /// エンティティキー。
        /// </summary>
        public override int EntityKey
        {
            // The key is a fixed constant for the type, not a value stored per row, so every tool
            // hire returns the same number. ToolHireCommon, ToolHireCommonDto,
            // ToolHireCommonShortDto and ToolHireCommonModel do not override it, so all four
            // report this same value, and changing it here changes it for each of them at once. It
            // overrides the key declared on MainSubCategoryBaseEntity, so it must stay an int and
            // must not depend on any property of the instance.
            get { return 19615; }
        }

        /// <summary>
        /// サブカテゴリ種別のID。
        /// </summary>
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// 工具レンタル番号。
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ToolHireNo { get; set; }

        /// <summary>
        /// 工具のID。
        /// </summary>
        public Guid? ToolId { get; set; }

        /// <summary>
        /// 業務日誌の予約のID。
        /// </summary>
        public Guid? BusinessDiaryBookingId { get; set; }

        /// <summary>
        /// UTC時差。
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? UTCTimeOffsets { get; set; }

        /// <summary>
        /// 終日予約か。
        /// </summary>
        public bool? IsFullDayBooking { get; set; }

        /// <summary>
        /// 時間枠をブロックするか。
        /// </summary>
        public bool? IsTimeSlotBlock { get; set; }

        /// <summary>
        /// 中継拠点か。
        /// </summary>
        public bool? IsTransitHub { get; set; }

        /// <summary>
        /// 位置を追跡するか。
        /// </summary>
        public bool? IsLocationTracking { get; set; }

        /// <summary>
        /// 売り手のID。
        /// </summary>
        public Guid? SellerId { get; set; }

        /// <summary>
        /// 予約当事者の同意のID。
        /// </summary>
        public Guid? ReservationPartyConsentId { get; set; }

        /// <summary>
        /// 予約当事者のID。
        /// </summary>
        public Guid? ReservationPartyId { get; set; }

        /// <summary>
        /// 最大参加者数。
        /// </summary>
        public int MaxAttendees { get; set; }

        /// <summary>
        /// 最小参加者数。
        /// </summary>
        public int MinAttendees { get; set; }

        /// <summary>
        /// マルチタスクか。
        /// </summary>
        public bool? IsMultitask { get; set; }

        /// <summary>
        /// リモートタスクか。
        /// </summary>
        public bool? IsRemoteTask { get; set; }

        /// <summary>
        /// アイコン。
        /// </summary>
        public string Icon { get; set; }

        /// <summary>
        /// インフォグラフィックの種類。
        /// </summary>
        public InfographicType Infographic { get; set; }

        /// <summary>
        /// オブジェクトスケジューラか。
        /// </summary>
        public bool? IsObjectScheduler { get; set; }

        /// <summary>
        /// 繰り返しか。
        /// </summary>
        public bool? IsRecurring { get; set; }

        /// <summary>
        /// タスクか。
        /// </summary>
        public bool? IsTask { get; set; }

        /// <summary>
        /// プライバシーポリシーのID。
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// 提案者の同意のID。
        /// </summary>
        public Guid? ProposerConsentId { get; set; }

        /// <summary>
        /// 提案者のID。
        /// </summary>
        public Guid? ProposerId { get; set; }

        /// <summary>
        /// 提案者のキー。
        /// </summary>
        public long? ProposerKey { get; set; }

        /// <summary>
        /// 取引の同意のID。
        /// </summary>
        public Guid? TransactionConsentId { get; set; }

        /// <summary>
        /// 取引のID。
        /// </summary>
        public Guid? TransactionId { get; set; }

        /// <summary>
        /// 取引のキー。
        /// </summary>
        public long? TransactionKey { get; set; }

        /// <summary>
        /// 物体の同意のID。
        /// </summary>
        public Guid? ObjectConsentId { get; set; }

        /// <summary>
        /// 物体のID。
        /// </summary>
        public Guid? ObjectId { get; set; }

        /// <summary>
        /// 物体の所属キー。
        /// </summary>
        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// 経路。
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route { get; set; }

        /// <summary>
        /// 開始位置。
        /// </summary>
        public NpgsqlPoint? StartLocation { get; set; }

        /// <summary>
        /// 現在位置。
        /// </summary>
        public NpgsqlPoint? CurrentLocation { get; set; }

        /// <summary>
        /// 終了位置。
        /// </summary>
        public NpgsqlPoint? EndLocation { get; set; }

        /// <summary>
        /// 距離。
        /// </summary>
        public NpgsqlLSeg? Distance { get; set; }

        /// <summary>
        /// 地理位置のID。
        /// </summary>
        public Guid? GeoLocationId { get; set; }

        /// <summary>
        /// 開始日時。
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime { get; set; }

        /// <summary>
        /// 終了日時。
        /// </summary>
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime { get; set; }

        /// <summary>
        /// 所要時間。
        /// </summary>
        public TimeSpan? TimeDuration { get; set; }

        /// <summary>
        /// 枠の数。
        /// </summary>
        public int? NumberOfSlots { get; set; }

        /// <summary>
        /// シフトの数。
        /// </summary>
        public int? NumberOfShifts { get; set; }

        /// <summary>
        /// タイムゾーンのID。
        /// </summary>
        public string TimeZoneId { get; set; }

        /// <summary>
        /// 終日イベントか。
        /// </summary>
        public bool IsAllDayEvent { get; set; }

        /// <summary>
        /// 開始日時(UTC)。
        /// </summary>
        public DateTimeOffset? StartUtc { get; set; }

        /// <summary>
        /// 終了日時(UTC)。
        /// </summary>
        public DateTimeOffset? EndUtc { get; set; }

        /// <summary>
        /// 拡張データ。
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// エクスチェンジ名。
        /// </summary>
        public string ExchangeName { get; set; }

        /// <summary>
        /// ルーティングキー。
        /// </summary>
        public string RoutingKey { get; set; }

        /// <summary>
        /// ヘッダー。
        /// </summary>
        public string Headers { get; set; }

        /// <summary>
        /// メッセージの種類。
        /// </summary>
        public string MessageType { get; set; }

        /// <summary>
        /// 優先度。
        /// </summary>
        public int? Priority { get; set; }

        /// <summary>
        /// 返信先キュー。
        /// </summary>
        public string ReplyToQueue { get; set; }

        /// <summary>
        /// 永続化されるか。
        /// </summary>
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// 有効期限。
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        /// <summary>
        /// 会計キー。
        /// </summary>
        public int? AccountingKey { get; set; }

        /// <summary>
        /// 親の相関ID。
        /// </summary>
        public Guid? ParentCorrelationId { get; set; }

        /// <summary>
        /// 相関ID。
        /// </summary>
        public Guid? CorrelationId { get; set; }

        /// <summary>
        /// 追跡番号。
        /// </summary>
        public Guid? TrackingNumber { get; set; }

        /// <summary>
        /// ActionのID。
        /// </summary>
        public Guid? ActionId { get; set; }

        /// <summary>
        /// 出来事のID。
        /// </summary>
        public Guid? EventId { get; set; }

        /// <summary>
        /// 活動のID。
        /// </summary>
        public Guid? ActivityId { get; set; }

        /// <summary>
        /// 契約のID。
        /// </summary>
        public Guid? ContractId { get; set; }

        /// <summary>
        /// 現在の状態。
        /// </summary>
        public int CurrentState { get; set; }

        /// <summary>
        /// 現在のステータスのID。
        /// </summary>
        public Guid? CurrentStatusId { get; set; }

        /// <summary>
        /// 現在の通信ステータスのID。
        /// </summary>
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// 年。
        /// </summary>
        public int Year { get; set; }

        /// <summary>
        /// 年内の日。
        /// </summary>
        public int? DayOfYear { get; set; }

        /// <summary>
        /// 年内の週。
        /// </summary>
        public int? WeekOfYear { get; set; }

        /// <summary>
        /// 月内の日。
        /// </summary>
        public int? DayOfMonth { get; set; }

        /// <summary>
        /// 時。
        /// </summary>
        public int? HourOfDay { get; set; }

        /// <summary>
        /// 分。
        /// </summary>
        public int? MinOfHour { get; set; }

        /// <summary>
        /// 利用不可か。
        /// </summary>
        public bool? IsUnavailable { get; set; }

        /// <summary>
        /// 間隔。
        /// </summary>
        public int? Interval { get; set; }

        /// <summary>
        /// 回数。
        /// </summary>
        public int? Occurrence { get; set; }

        /// <summary>
        /// 頻度。
        /// </summary>
        public SchedulingFrequency? Frequency { get; set; }

        /// <summary>
        /// Cron式。
        /// </summary>
        public string CronExpression { get; set; }

        /// <summary>
        /// 月。
        /// </summary>
        public Month? MonthOfYear { get; set; }

        /// <summary>
        /// 曜日。
        /// </summary>
        public System.DayOfWeek? DayOfWeek { get; set; }

        /// <summary>
        /// 勘定か。
        /// </summary>
        public bool? IsAccount { get; set; }

        /// <summary>
        /// 物品か。
        /// </summary>
        public bool? IsGoods { get; set; }

        /// <summary>
        /// サービスか。
        /// </summary>
        public bool? IsService { get; set; }

        /// <summary>
        /// 製品か。
        /// </summary>
        public bool? IsProduct { get; set; }

        /// <summary>
        /// 認証。
        /// </summary>
        public Certification Certification { get; set; }

        /// <summary>
        /// 必須か。
        /// </summary>
        public bool? IsRequisite { get; set; }

        /// <summary>
        /// 承認済みか。
        /// </summary>
        public bool? IsApproved { get; set; }

        /// <summary>
        /// 承認日時。
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        /// <summary>
        /// 承認した従業員のID。
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }

        /// <summary>
        /// 承認した雇用主のID。
        /// </summary>
        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// バージョン。
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// 同期ID。
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        /// <summary>
        /// ブロードキャストするか。
        /// </summary>
        public bool IsBroadcast { get; set; }

        /// <summary>
        /// タイムスタンプ。
        /// </summary>
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// ダウンロードするか。
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// 差分配信するか。
        /// </summary>
        public bool IsDeltaServe { get; set; }

        /// <summary>
        /// 作成したユーザーのID。
        /// </summary>
        public Guid? CreatedByUserId { get; set; }

        /// <summary>
        /// 更新したユーザーのID。
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }

        /// <summary>
        /// 作成した従業員のID。
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }

        /// <summary>
        /// 作成した雇用主のID。
        /// </summary>
        public Guid? CreatedByEmployerId { get; set; }

        /// <summary>
        /// 更新した従業員のID。
        /// </summary>
        public Guid? ModifiedByEmployeeId { get; set; }

        /// <summary>
        /// 更新した雇用主のID。
        /// </summary>
        public Guid? ModifiedByEmployerId { get; set; }
        #endregion PublicProperties

        #region Constructors
        /// <summary>
        /// 既定のコンストラクタ
        /// </summary>
        protected ToolHireCommonBase() : base() { }
        #endregion Constructors
    }
}
