/*
 * Abstract base that bundles subcategory, status, approval, synchronization and employee-audit
 * columns into one inheritance step for entities implementing IEntityProcessingBase. Unlike the
 * flat column sets in the other bases, the status and employee ids here pair with navigation
 * properties. They are linked through ForeignKey attributes that name the navigation.
 */
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.Base
{
    public abstract class Main_SubC_ApprobB_TransS_DSync_EmpBase : MainSubCategoryBaseEntity, IEntityProcessingBase
    {
        // COMMON: IFlexDataRoute
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        // COMMON: ITransactionStatus
        public int CurrentState { get; set; }

        /// <summary>
        /// ForeignKey on the id names its navigation property, so EF Core uses CurrentStatusId as
        /// the key column for CurrentStatus instead of creating a shadow key.
        /// </summary>
        [ForeignKey("CurrentStatus")]
        public Guid? CurrentStatusId { get; set; }
        public virtual IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatus")]
        public Guid? CurrentCommStatusId { get; set; }
        public virtual ICommStatus? CurrentCommStatus { get; set; }

        // COMMON: IApprobationBase
        [DataType("timestamptz")]
        public bool? IsRequisite { get; set; }
        public bool? IsApproved { get; set; }
        public DateTime? ApprovedOn { get; set; }
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }
        public Certification Certification { get; set; }

        // COMMON: IDataSynchronization
        // Using Entity Framework's DatabaseGenerated attribute for PostgreSQL serial type
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// The explicit false matches the bool default; both IsBroadcast and IsDeltaServe start
        /// false on a new instance.
        /// </summary>
        public bool IsBroadcast { get; set; } = false;
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; } = false;

        // COMMON: IEmployeeBase
        public IEmployee? CreatedByEmployee { get; set; }

        /// <summary>
        /// Same pairing as the status ids: this column backs CreatedByEmployee, and
        /// ModifiedByEmployeeId below backs ModifiedByEmployee, while the employer ids carry no
        /// navigation.
        /// </summary>
        [ForeignKey("CreatedByEmployee")]
        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployee")]
        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }
    }
}
