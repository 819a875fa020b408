/*
 * Defines one record in four shapes that share one abstract base of scalar columns. The entity
 * class adds Entity Framework navigation properties, each tied to one of the base's key properties
 * by a ForeignKey attribute. The DTO repeats the same navigation names, typed as short DTOs and
 * without mapping attributes, and the two remaining classes add nothing. Because every shape
 * inherits the same columns, scalar values match by name and type across all four. Columns marked
 * as database-generated are filled in by the database on insert, and ExtendedData is stored as a
 * jsonb document.
 */
using FenlaLin.Domain.Entities.CategoryManagement;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.Base;



namespace FenlaLin.Domain.Entities.UserManagement
{

    #region Base



    public abstract class TeamCommonBase : MainSubCategoryBaseEntity, ITeam
    {
        /// <summary>
        /// Returns the same constant for every instance of every shape, since it reads no property
        /// of the row.
        /// </summary>
        public override int EntityKey => 10775;




        #region Attributes
        

        /// <summary>
        /// Serves as the key behind the SubcategoryType navigation in TeamCommon; it is a long,
        /// while most other reference keys here are Guid.
        /// </summary>
        public Nullable<long> SubcategoryTypeId { get; set; }
		
        /// <summary>
        /// Identity generation means the database assigns this number when the row is inserted, so
        /// read it after saving rather than setting it.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int TeamNo { get; set; }
		
        /// <summary>
        /// A null value leaves the Employer navigation in TeamCommon unset; the same pairing holds
        /// for each nullable Guid that a ForeignKey attribute in TeamCommon names.
        /// </summary>
        public Nullable<Guid> EmployerId { get; set; }
		
        public Nullable<Guid> EmployeeId { get; set; }
		
        public string ImagePath { get; set; }
		
        public string Icon { get; set; }
		
        public Enums.InfographicType Infographic { get; set; }
		
        public Nullable<Guid> PrivacyPolicyId { get; set; }
		
        public Nullable<Guid> ProposerConsentId { get; set; }
		
        public Nullable<Guid> ProposerId { get; set; }
		
        /// <summary>
        /// ProposerKey, like TransactionKey and ObjectAffiliationKey, has no navigation in
        /// TeamCommon, so these classes link it to no other entity.
        /// </summary>
        public Nullable<long> ProposerKey { get; set; }
		
        public Nullable<Guid> TransactionConsentId { get; set; }
		
        public Nullable<Guid> TransactionId { get; set; }
		
        public Nullable<long> TransactionKey { get; set; }
		
        public Nullable<Guid> ObjectConsentId { get; set; }
		
        public Nullable<Guid> ObjectId { get; set; }
		
        public Nullable<long> ObjectAffiliationKey { get; set; }
		
        /// <summary>
        /// Marked with the timestamptz data type name, as are EndDateTime, ExpirationTime and
        /// ApprovedOn; StartUtc and EndUtc carry no such marker.
        /// </summary>
        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> StartDateTime { get; set; }
		
        [DataType("timestamptz")]
        public Nullable<DateTimeOffset> EndDateTime { get; set; }
		
        public string TimeZoneId { get; set; }
		
        public bool IsAllDayEvent { get; set; }
		
        public Nullable<DateTimeOffset> StartUtc { get; set; }
		
        public Nullable<DateTimeOffset> EndUtc { get; set; }
		
        /// <summary>
        /// Mapped to one jsonb column rather than to separate columns, so its entries are not
        /// individual fields of the table; the dictionary itself may be null.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }
		
        public string ExchangeName { get; set; }
		
        public string RoutingKey { get; set; }
		
        public string Headers { get; set; }
		
        public string MessageType { get; set; }
		
        public Nullable<int> Priority { get; set; }
		
        public string ReplyToQueue { get; set; }
		
        public Nullable<bool> IsPersisted { get; set; }
		
        /// <summary>
        /// Unlike StartDateTime and EndDateTime, this is a DateTime and carries no offset;
        /// ApprovedOn is the same.
        /// </summary>
        [DataType("timestamptz")]
        public Nullable<DateTime> ExpirationTime { get; set; }
		
        public Nullable<int> AccountingKey { get; set; }
		
        public Nullable<Guid> ParentCorrelationId { get; set; }
		
        public Nullable<Guid> CorrelationId { get; set; }
		
        public Nullable<Guid> TrackingNumber { get; set; }
		
        public Nullable<Guid> ActionId { get; set; }
		
        public Nullable<Guid> EventId { get; set; }
		
        public Nullable<Guid> ActivityId { get; set; }
		
        public Nullable<Guid> ContractId { get; set; }
		
        /// <summary>
        /// A non-nullable int that is 0 on a new instance, while CurrentStatusId and
        /// CurrentCommStatusId are nullable Guid keys tied to navigations.
        /// </summary>
        public int CurrentState { get; set; }
		
        public Nullable<Guid> CurrentStatusId { get; set; }
		
        public Nullable<Guid> CurrentCommStatusId { get; set; }
		
        public Enums.Certification Certification { get; set; }
		
        public Nullable<bool> IsRequisite { get; set; }
		
        public Nullable<bool> IsApproved { get; set; }
		
        [DataType("timestamptz")]
        public Nullable<DateTime> ApprovedOn { get; set; }
		
        public Nullable<Guid> ApprovedByEmployeeId { get; set; }
		
        public Nullable<Guid> ApprovedByEmployerId { get; set; }
		
        /// <summary>
        /// Like TeamNo, assigned by the database on insert; SyncId below works the same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }
		
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
		
        public bool IsBroadcast { get; set; }
		
        /// <summary>
        /// Non-nullable, so an unset value is DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Timestamp { get; set; }
		
        public bool IsDownload { get; set; }
		
        public bool IsDeltaServe { get; set; }
		
        public Nullable<Guid> CreatedByEmployeeId { get; set; }
		
        public Nullable<Guid> CreatedByEmployerId { get; set; }
		
        public Nullable<Guid> ModifiedByEmployeeId { get; set; }
		
        public Nullable<Guid> ModifiedByEmployerId { get; set; }
				    
		
        #endregion





		

	    #region Constructors
	    /// <summary>
	    /// Protected so only the subclasses below can construct the base; it just chains to the
	    /// base entity's parameterless constructor.
	    /// </summary>
	    protected TeamCommonBase() : base() { }
			




	    #endregion





    }





    /// <summary>
    /// Entity shape: each navigation is bound by name to a key property, which keeps several
    /// navigations to the same type distinct, such as the four employee references, the four
    /// employer references and the three consent references.
    /// </summary>
    public class TeamCommon : TeamCommonBase
    {



             

        #region Navigations


        /// <summary>
        /// Both subcategory navigations point at SubCategoryCore; each attribute string must match
        /// a property name exactly, so renaming a key property without updating these strings
        /// breaks the mapping.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; }
    
        [ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; }
    
        [ForeignKey("EmployerId")]
        public IEmployer Employer { get; set; }
    
        [ForeignKey("EmployeeId")]
        public IEmployee Employee { get; set; }
    
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
    
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
    
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
    
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }
    
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }
    
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }
    
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }
    
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }
    
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }
    
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }
    
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
    
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }
    
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
    
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }
    
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
    
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
        #endregion



    }




    /// <summary>
    /// Transfer shape: it uses the same navigation names as TeamCommon, typed as short DTOs and
    /// with no ForeignKey attributes, so nothing here maps relationships and the nested objects
    /// stay null until something fills them.
    /// </summary>
    public class TeamCommonDto : TeamCommonBase
    {




        #region Navigations


        
		public SubCategoryCoreShortDto SubcategoryType { get; set; }
    
		public SubCategoryCoreShortDto SubCategory { get; set; }
    
		public EmployerCommonShortDto Employer { get; set; }
    
		public EmployeeCommonShortDto Employee { get; set; }
    
		public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
    
		public ConsentCommonShortDto ProposerConsent { get; set; }
    
		public ConsentCommonShortDto TransactionConsent { get; set; }
    
		public ConsentCommonShortDto ObjectConsent { get; set; }
    
		public ActionCommonShortDto Action { get; set; }
    
		public EventCommonShortDto Event { get; set; }
    
		public ActivityCommonShortDto Activity { get; set; }
    
		public ContractCommonShortDto Contract { get; set; }
    
		public StatusCommonShortDto CurrentStatus { get; set; }
    
		public CommStatusCommonShortDto CurrentCommStatus { get; set; }
    
		public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
    
		public EmployerCommonShortDto ApprovedByEmployer { get; set; }
    
		public EmployeeCommonShortDto CreatedByEmployee { get; set; }
    
		public EmployerCommonShortDto CreatedByEmployer { get; set; }
    
		public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
    
		public EmployerCommonShortDto ModifiedByEmployer { get; set; }
        #endregion



    }



    /// <summary>
    /// TeamCommonShortDto and TeamCommonModel add no members, so each holds exactly the inherited
    /// scalar columns and no related objects.
    /// </summary>
    public class TeamCommonShortDto : TeamCommonBase { }
  
  
  
    public class TeamCommonModel : TeamCommonBase { }





    #endregion
}
