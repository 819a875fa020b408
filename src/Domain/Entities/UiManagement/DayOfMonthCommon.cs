using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.UiManagement
{
    /// <summary>
    /// Shared base for the day-of-month entity and its transfer objects. The full entity, Dto,
    /// short Dto and bulk model all derive from it, so a column added here appears in all four at
    /// once.
    /// </summary>
    public abstract class DayOfMonthCommonBase : MainSubCategoryBaseEntity, IDayOfMonth
    {
        /// <summary>
        /// Protected because the type is abstract. Instances are always one of the derived classes.
        /// </summary>
        protected DayOfMonthCommonBase()
        {
 
        }


        /// <summary>
        /// Fixed per entity type: 20519 here and 20518 for the day-of-week base. Each entity needs
        /// its own value, so copying this class to make a new one needs a new number.
        /// </summary>
        public override int EntityKey => 20519;
 
        /// <summary>
        /// Nullable 64-bit key, unlike the Guid keys elsewhere. The full entity's SubcategoryType
        /// navigation binds to it by this exact name.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        


        /*
        ************************                  Properties
        */
        public int DayNumber { get; set; } 

 
        
        /// <summary>
        /// Optional, so null means no icon is set.
        /// </summary>
        public string? Icon { get; set; } 
        /// <summary>
        /// Non-nullable enum, so a new row takes the enum's default value unless one is set.
        /// </summary>
        public InfographicType Infographic { get; set; }


        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so this type name only works on a PostgreSQL
        /// provider. The values are untyped objects, so after reading back they come as
        /// JSON-derived types, not the types that were written. Null means no extra data, which
        /// differs from an empty dictionary.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        

        // --- State Bind ---
        public Guid? ActionId { get; set; }
        /// <summary>
        /// Each State Bind key is optional. Null leaves the matching navigation in the full entity
        /// empty.
        /// </summary>
        public Guid? EventId { get; set; }       
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Plain int, not a foreign key. No navigation binds to it, so its values are not checked
        /// against any table here.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }        



        // --- Approvals & Signatures Bind ---
        public Certification Certification { get; set; }


        /// <summary>
        /// Three-state: null means the flag was never set, which differs from false.
        /// </summary>
        public bool? IsRequisite { get; set; }              //ضروری
        public bool? IsApproved { get; set; }               //تائید شده توسط ادمین
        /// <summary>
        /// Only meaningful together with IsApproved. Nothing here ties the two, so either may be
        /// set without the other.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }           //True Approved by an admin at this time
        /// <summary>
        /// Approval may be recorded against an employee, an employer, or both. Both keys are
        /// optional and independent.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }



        // --- Sync ---
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public new int Version { get; set; }
        /// <summary>
        /// Declared with new, which hides the base member of the same name instead of overriding
        /// it. Code holding the object as the base type reads the base member, not this one. Marked
        /// as database-generated on insert, so values set here are not written on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public new int SyncId { get; set; }
        /// <summary>
        /// Plain flags with no logic in this class. Their meaning is set by whatever reads them
        /// during synchronisation.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue, not null.
        /// </summary>
        public DateTime Timestamp { get; set; }       
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }



        // --- User Control ---
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Creator and modifier may each be a user, an employee or an employer. All six keys are
        /// optional, and none is required to match another.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }//Cls



    /*
    ******                               Full
    */
    public class DayOfMonthCommon : DayOfMonthCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
       
        // --- Certification Bind ---
        ///<summary>
        /// Foreign key constraint on table "Subcategory_Type" for Property "SubcategoryType"
        ///</summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Subcategory" for Property "Subcategory"
        ///</summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        // --- State Bind ---
        ///<summary>
        /// Foreign key constraint on table "Action" for Property "Action"
        ///</summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Event" for Property "Event"
        ///</summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Activity" for Property "Activity"
        ///</summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Contract" for Property "Contract"
        ///</summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Status" for Property "CurrentStatus"
        ///</summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }


        ///<summary>
        /// Foreign key constraint on table "CommStatus" for Property "CurrentCommStatus"
        ///</summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        // --- Approvals & Signatures Bind ---
        ///<summary>
        /// Foreign key constraint on table "Employee" for Property "ApprovedByEmployee"
        ///</summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employer" for Property "ApprovedByEmployer"
        ///</summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        // --- User Control Bind ---
        ///<summary>
        /// Foreign key constraint on table "User" for Property "CreatedByUser"
        ///</summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }


        ///<summary>
        /// Foreign key constraint on table "User" for Property "ModifiedByUser"
        ///</summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employee" for Property "CreatedByEmployee"
        ///</summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employer" for Property "CreatedByEmployer"
        ///</summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employee" for Property "ModifiedByEmployee"
        ///</summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employer" for Property "ModifiedByEmployer"
        ///</summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

    }//Cls



    /*
    ******                               Dto
    */
    public class DayOfMonthCommonDto : DayOfMonthCommonBase
    {
       
        // --- Certification Bind ---
        ///<summary>
        ///Foreign Key: SubcategoryType (Int64)
        ///</summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }


        ///<summary>
        ///Foreign Key: Subcategory (Guid)
        ///</summary>
        public SubCategoryCoreShortDto SubCategory { get; set; }
        

        // --- State Bind ---
        ///<summary>
        ///Foreign Key: Action (Guid)
        ///</summary>
        public ActionCommonShortDto Action { get; set; }


        ///<summary>
        ///Foreign Key: Event (Guid)
        ///</summary>
        public EventCommonShortDto Event { get; set; }


        ///<summary>
        ///Foreign Key: Activity (Guid)
        ///</summary>
        public ActivityCommonShortDto Activity { get; set; }


        ///<summary>
        ///Foreign Key: Contract (Guid)
        ///</summary>
        public ContractCommonShortDto Contract { get; set; }


        ///<summary>
        ///Foreign Key: Status (Guid)
        ///</summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }


        ///<summary>
        ///Foreign Key: CommStatus (Guid)
        ///</summary>
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }


        // --- Approvals & Signatures Bind ---
        ///<summary>
        ///Foreign Key: Employee (Guid)
        ///</summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }


        ///<summary>
        ///Foreign Key: Employer (Guid)
        ///</summary>
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }


        // --- User Control Bind ---
        ///<summary>
        ///Foreign Key: User (Guid)
        ///</summary>
        public UserCommonShortDto CreatedByUser { get; set; }


        ///<summary>
        ///Foreign Key: User (Guid)
        ///</summary>
        public UserCommonShortDto ModifiedByUser { get; set; }


        ///<summary>
        ///Foreign Key: Employee (Guid)
        ///</summary>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }


        ///<summary>
        ///Foreign Key: Employer (Guid)
        ///</summary>
        public EmployerCommonShortDto CreatedByEmployer { get; set; }


        ///<summary>
        ///Foreign Key: Employee (Guid)
        ///</summary>
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }


        ///<summary>
        ///Foreign Key: Employer (Guid)
        ///</summary>
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }//Cls



    /*
    ******                               Short Dto
    */
    public class DayOfMonthCommonShortDto : DayOfMonthCommonBase
    {


        public DayOfMonthCommonShortDto()
        {

        }//Fn
    }//Cls



    /*
    ******                               Bulk Set Model
    */
    public class DayOfMonthCommonModel : DayOfMonthCommonBase
    {


        public DayOfMonthCommonModel()
        {

        }//Fn
    }//Cls
    /*
    ******                               Base
    */
    public abstract class DayOfWeekCommonBase : MainSubCategoryBaseEntity, IDayOfWeek
    {
        /// <summary>
        /// Protected because the type is abstract. Instances are always one of the derived classes.
        /// </summary>
        protected DayOfWeekCommonBase()
        {
 
        }


        /// <summary>
        /// Fixed per entity type and distinct from the day-of-month value, 20519. Keep each
        /// entity's number unique.
        /// </summary>
        public override int EntityKey => 20518;
 
        /// <summary>
        /// Nullable 64-bit key. The full entity's SubcategoryType navigation binds to it by this
        /// exact name.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }
        


        /*
        ************************                  Properties
        */
        public int DayNumber { get; set; } 

 
        
        /// <summary>
        /// Optional, so null means no icon is set.
        /// </summary>
        public string? Icon { get; set; } 
        /// <summary>
        /// Non-nullable enum, so a new row takes the enum's default value unless one is set.
        /// </summary>
        public InfographicType Infographic { get; set; }


        /// <summary>
        /// Stored as a PostgreSQL jsonb column, so this type name only works on a PostgreSQL
        /// provider. Null means no extra data, which differs from an empty dictionary.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object>? ExtendedData { get; set; }

        

        // --- State Bind ---
        public Guid? ActionId { get; set; }
        /// <summary>
        /// Each State Bind key is optional. Null leaves the matching navigation in the full entity
        /// empty.
        /// </summary>
        public Guid? EventId { get; set; }       
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// Plain int with no navigation bound to it, so its values are not checked against any
        /// table here.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }        



        // --- Approvals & Signatures Bind ---
        public Certification Certification { get; set; }


        /// <summary>
        /// Three-state: null means the flag was never set, which differs from false.
        /// </summary>
        public bool? IsRequisite { get; set; }              //ضروری
        public bool? IsApproved { get; set; }               //تائید شده توسط ادمین
        /// <summary>
        /// Only meaningful together with IsApproved. Nothing here keeps the two consistent.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }           //True Approved by an admin at this time
        /// <summary>
        /// Approval may be recorded against an employee, an employer, or both. Both keys are
        /// optional.
        /// </summary>
        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }



        // --- Sync ---
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public new int Version { get; set; }
        /// <summary>
        /// Declared with new, which hides the base member instead of overriding it. Access through
        /// the base type reads the base member. Marked as database-generated on insert.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public new int SyncId { get; set; }
        /// <summary>
        /// Plain flags with no logic in this class. Their meaning is set by the synchronisation
        /// code that reads them.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue, not null.
        /// </summary>
        public DateTime Timestamp { get; set; }       
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }



        // --- User Control ---
        public Guid? CreatedByUserId { get; set; }
        /// <summary>
        /// Creator and modifier may each be a user, an employee or an employer. All six keys are
        /// optional and independent.
        /// </summary>
        public Guid? ModifiedByUserId { get; set; }
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

    }//Cls



    /*
    ******                               Full
    */
    public class DayOfWeekCommon : DayOfWeekCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
       
        // --- Certification Bind ---
        ///<summary>
        /// Foreign key constraint on table "Subcategory_Type" for Property "SubcategoryType"
        ///</summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Subcategory" for Property "Subcategory"
        ///</summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }
        // --- State Bind ---
        ///<summary>
        /// Foreign key constraint on table "Action" for Property "Action"
        ///</summary>
        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Event" for Property "Event"
        ///</summary>
        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Activity" for Property "Activity"
        ///</summary>
        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Contract" for Property "Contract"
        ///</summary>
        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Status" for Property "CurrentStatus"
        ///</summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }


        ///<summary>
        /// Foreign key constraint on table "CommStatus" for Property "CurrentCommStatus"
        ///</summary>
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }
        // --- Approvals & Signatures Bind ---
        ///<summary>
        /// Foreign key constraint on table "Employee" for Property "ApprovedByEmployee"
        ///</summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employer" for Property "ApprovedByEmployer"
        ///</summary>
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer? ApprovedByEmployer { get; set; }
        // --- User Control Bind ---
        ///<summary>
        /// Foreign key constraint on table "User" for Property "CreatedByUser"
        ///</summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }


        ///<summary>
        /// Foreign key constraint on table "User" for Property "ModifiedByUser"
        ///</summary>
        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employee" for Property "CreatedByEmployee"
        ///</summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employer" for Property "CreatedByEmployer"
        ///</summary>
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employee" for Property "ModifiedByEmployee"
        ///</summary>
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }


        ///<summary>
        /// Foreign key constraint on table "Employer" for Property "ModifiedByEmployer"
        ///</summary>
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }

    }//Cls



    /*
    ******                               Dto
    */
    public class DayOfWeekCommonDto : DayOfWeekCommonBase
    {
       
        // --- Certification Bind ---
        ///<summary>
        ///Foreign Key: SubcategoryType (Int64)
        ///</summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }


        ///<summary>
        ///Foreign Key: Subcategory (Guid)
        ///</summary>
        public SubCategoryCoreShortDto SubCategory { get; set; }
        

        // --- State Bind ---
        ///<summary>
        ///Foreign Key: Action (Guid)
        ///</summary>
        public ActionCommonShortDto Action { get; set; }


        ///<summary>
        ///Foreign Key: Event (Guid)
        ///</summary>
        public EventCommonShortDto Event { get; set; }


        ///<summary>
        ///Foreign Key: Activity (Guid)
        ///</summary>
        public ActivityCommonShortDto Activity { get; set; }


        ///<summary>
        ///Foreign Key: Contract (Guid)
        ///</summary>
        public ContractCommonShortDto Contract { get; set; }


        ///<summary>
        ///Foreign Key: Status (Guid)
        ///</summary>
        public StatusCommonShortDto? CurrentStatus { get; set; }


        ///<summary>
        ///Foreign Key: CommStatus (Guid)
        ///</summary>
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }


        // --- Approvals & Signatures Bind ---
        ///<summary>
        ///Foreign Key: Employee (Guid)
        ///</summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }


        ///<summary>
        ///Foreign Key: Employer (Guid)
        ///</summary>
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }


        // --- User Control Bind ---
        ///<summary>
        ///Foreign Key: User (Guid)
        ///</summary>
        public UserCommonShortDto CreatedByUser { get; set; }


        ///<summary>
        ///Foreign Key: User (Guid)
        ///</summary>
        public UserCommonShortDto ModifiedByUser { get; set; }


        ///<summary>
        ///Foreign Key: Employee (Guid)
        ///</summary>
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }


        ///<summary>
        ///Foreign Key: Employer (Guid)
        ///</summary>
        public EmployerCommonShortDto CreatedByEmployer { get; set; }


        ///<summary>
        ///Foreign Key: Employee (Guid)
        ///</summary>
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }


        ///<summary>
        ///Foreign Key: Employer (Guid)
        ///</summary>
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }

    }//Cls



    /*
    ******                               Short Dto
    */
    public class DayOfWeekCommonShortDto : DayOfWeekCommonBase
    {


        public DayOfWeekCommonShortDto()
        {

        }//Fn
    }//Cls



    /*
    ******                               Bulk Set Model
    */
    public class DayOfWeekCommonModel : DayOfWeekCommonBase
    {


        public DayOfWeekCommonModel()
        {

        }//Fn
    }//Cls
}
