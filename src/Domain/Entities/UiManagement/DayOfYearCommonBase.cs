/*
 * Abstract holder of the scalar columns shared by the day-of-year entity, its model and its two
 * DTO shapes, so a column added here appears in all four subclasses. It carries the day number and
 * display hints, optional ids of an action, event, activity and contract, and state and approval
 * data. It also holds synchronization fields and creator and modifier ids, and leaves navigation
 * objects to each subclass.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System;
using System.Collections.Generic;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.UiManagement
{
    public abstract class DayOfYearCommonBase: MainSubCategoryBaseEntity, IDayOfYear, IFlexDataRoute, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
    {
        /// <summary>
        /// Fixed for this entity type; the form base returns a different constant, so the two types
        /// can be told apart by this value.
        /// </summary>
        public override int EntityKey => 20521;
        
        public long? SubcategoryTypeId { get; set; }

        /// <summary>
        /// Plain int, so an unset value reads as 0; nothing here limits its range.
        /// </summary>
        public int DayNumber { get; set; }

        public string Icon { get; set; }

        public InfographicType Infographic { get; set; }

        /// <summary>
        /// Stored as a single PostgreSQL jsonb column, so every entry must be serializable to JSON.
        /// </summary>
        [Column(TypeName="jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }

        public Guid? ActivityId { get; set; }

        public Guid? ContractId { get; set; }

        /// <summary>
        /// Non-nullable, unlike the status ids beside it, so a new record starts in state 0.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are filled by the database on insert, so a new, unsaved object still
        /// reads 0 for both.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        /// <summary>
        /// Non-nullable, so an unset Timestamp is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByUserId { get; set; }

        public Guid? ModifiedByUserId { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }
}
