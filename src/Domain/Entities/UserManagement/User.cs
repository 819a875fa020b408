/*
 * Defines the stored shapes of user claims and users on top of ASP.NET Core Identity's
 * IdentityUserClaim<Guid> and IdentityUser<Guid>. Each abstract base holds the scalar columns,
 * including a SeqNo the database assigns and a fixed EntityKey; together these give the numeric
 * ObjectKey and the display string ObjectNo. The entity classes UserClaimCommon and UserCommon add
 * navigation properties, each tied by ForeignKey to a scalar id column of its base.
 * UserClaimCommonDto replaces those navigations with short DTO types of the same names.
 * UserIdentity supplies the role, claim and login collections, and UserCommon closes it with
 * UserRoleCommon, UserClaimCommon and UserLoginCommon.
 */
#nullable disable
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using NpgsqlTypes;
using FenlaLin.Domain.Contracts;
using Microsoft.AspNetCore.Identity;
using System.Text.Json;
using System.Reflection.Emit;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;

namespace FenlaLin.Domain.Entities.UserManagement
{
    /// <summary>
    /// Common columns for claim rows. The entity, DTO, short DTO and model classes below all derive
    /// from it, so all four expose the same scalar properties, and only UserClaimCommon adds
    /// navigations.
    /// </summary>
    public abstract class UserClaimCommonBase : IdentityUserClaim<Guid>, 
        IUserClaim
    {
        #region Primary Identitifer

        /// <summary>
        /// Gets or sets the primary identifier for this table row.
        /// </summary>
        public override int Id { get; set; } = 0;

        #endregion

        #region Object Identitification

        /// <summary>
        /// Assigned by the database on insert, so it stays 0 on a new object until the save reads
        /// the generated value back. Before then ObjectKey and ObjectNo both show a zero sequence
        /// part.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SeqNo { get; set; } = 0;

        /// <summary>
        /// Stored as a column the database computes from EntityKey and the SeqNo it assigns.
        /// </summary>
        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public long ObjectKey
        {
            // The cast to long comes before the multiply because 10709 * 100000000 is about
            // 1.07e12, far beyond int's maximum. For SeqNo 42 the result is 1070900000042. The key
            // stays unambiguous only while SeqNo is below 100000000, since larger values would
            // reach into the EntityKey digits.
            get { return ((long)EntityKey) * 100000000 + SeqNo; }
            // Keeps only the last eight decimal digits, as SeqNo, and drops the rest because
            // EntityKey is fixed. Assigning 1070900000042 sets SeqNo to 42, and a key with a
            // different prefix loses that prefix without error. A negative value gives a negative
            // SeqNo, since C# % keeps the sign of the dividend.
            set { SeqNo = (int)(value % 100000000); }
        }


        /// <summary>
        /// Not mapped to a column and recomputed on every read. It zero-pads EntityKey to five
        /// digits and SeqNo to eight, so SeqNo 42 gives "10709-00000042" and an unsaved row gives
        /// "10709-00000000".
        /// </summary>
        [NotMapped]
        public string ObjectNo
        {
            get { return $"{EntityKey:D5}-{SeqNo:D8}"; }
        }

        #endregion

        #region IMainSubCategoryBaseEntityBase<int> Properties

        public System.Guid? CompanyId{ get; set; }
        /// <summary>
        /// The getter always returns 10709 and the setter discards its value, so assigning it has
        /// no effect. Because it is virtual, a derived class can return another constant, which
        /// then flows into ObjectKey and ObjectNo.
        /// </summary>
        public virtual int EntityKey
        {
            get { return 10709; }
            set { }
        }
        
        public long? SubcategoryTypeId{ get; set; }
        public string ImagePath{ get; set; }
        public string Icon{ get; set; }
        public InfographicType Infographic{ get; set; }
        public System.Guid? PrivacyPolicyId{ get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? StartDateTime{ get; set; }
        [DataType("timestamptz")]
        public DateTimeOffset? EndDateTime{ get; set; }
        public string TimeZoneId{ get; set; }
        public bool IsAllDayEvent{ get; set; }
        public DateTimeOffset? StartUtc{ get; set; }
        public DateTimeOffset? EndUtc{ get; set; }
        /// <summary>
        /// Declared with the jsonb column type, so the whole dictionary is held in one JSON column
        /// and new keys need no schema change.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedData{ get; set; }
        public string ExchangeName{ get; set; }
        public string RoutingKey{ get; set; }
        public string Headers{ get; set; }
        public string MessageType{ get; set; }
        public int? Priority{ get; set; }
        public string ReplyToQueue{ get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime{ get; set; }
        public int? AccountingKey{ get; set; }
        public System.Guid? ParentCorrelationId{ get; set; }
        public System.Guid? CorrelationId{ get; set; }
        public System.Guid? TrackingNumber { get; set; }
        public System.Guid? ActionId { get; set; }
        public System.Guid? EventId { get; set; }
        public System.Guid? ActivityId { get; set; }
        public System.Guid? ContractId { get; set; }
        public int CurrentState{ get; set; }
        public System.Guid? CurrentStatusId{ get; set; }
        public System.Guid? CurrentCommStatusId{ get; set; }
        public Certification Certification{ get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved{ get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn{ get; set; }
        public System.Guid? ApprovedByEmployeeId{ get; set; }
        public System.Guid? ApprovedByEmployerId{ get; set; }

        /// <summary>
        /// Version and SyncId are identity columns like SeqNo. Left at 0, they are omitted from the
        /// insert and the numbers the database generates are read back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public System.DateTime Timestamp { get; set; }
        public bool IsDownload{ get; set; }
        public bool IsDeltaServe{ get; set; }
        public System.Guid? CreatedByEmployeeId{ get; set; }
        public System.Guid? CreatedByEmployerId{ get; set; }
        public System.Guid? ModifiedByEmployeeId{ get; set; }
        public System.Guid? ModifiedByEmployerId{ get; set; }
        public long? SubcategoryId{ get; set; }
        /// <summary>
        /// Nullable PostgreSQL point from Npgsql. Null means no location, which is distinct from a
        /// point at (0,0).
        /// </summary>
        public NpgsqlPoint? Location { get; set; }
        public string Name { get; set; }
        public long? NameLingoKey { get; set; }
        public string Title { get; set; }
        public long? TitleLingoKey { get; set; }
        public bool IsActive { get; set; }
        public bool IsDefault { get; set; }
        public bool IsBin { get; set; }
        public bool Deleted { get; set; }
        public bool IsLock { get; set; }
        /// <summary>
        /// CreatedOn cannot be null, so if it is never set it holds DateTime.MinValue. ModifiedOn
        /// stays null until assigned.
        /// </summary>
        public System.DateTime CreatedOn { get; set; } 
        public System.DateTime? ModifiedOn { get; set; } 

        #endregion

        #region Optional Properties
        #endregion

        #region Lookup Properties
        #endregion
    }

    /// <summary>
    /// Entity form of a claim row: the base columns plus navigations. Each ForeignKey attribute
    /// names the scalar id property in UserClaimCommonBase that holds the related row's key, so
    /// renaming or removing one of those ids breaks the mapping of its navigation.
    /// </summary>
    public class UserClaimCommon : UserClaimCommonBase, IMainSubCategoryBaseEntity<int>,
        IMainSubCategoryBaseEntity<SubCategoryCore, int>
    {
        #region SubcategoryType, SubCategory, PrivacyPolicy

        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore, so the explicit key names
        /// are what tie each one to its own column, SubcategoryTypeId or SubcategoryId.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        #endregion

        #region State Management

        /// <summary>
        /// Each state navigation pairs with the Guid? id of the same stem in the base, such as
        /// ActionId or EventId, so a null id means there is no related record.
        /// </summary>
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

        #endregion

        #region Approval

        /// <summary>
        /// Approval, creation and modification each have one IEmployee and one IEmployer
        /// navigation. The ForeignKey names keep these six relationships on separate id columns
        /// even though the types repeat.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }  	
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }  	

        #endregion

        #region Track Employee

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
    /// Transfer shape of a claim. It has the same base columns, but each navigation of
    /// UserClaimCommon is replaced by a ShortDto type with the same property name, and no
    /// ForeignKey mapping applies.
    /// </summary>
    public class UserClaimCommonDto : UserClaimCommonBase
    {

        #region SubcategoryType, SubCategory, PrivacyPolicy

        public SubCategoryCoreShortDto SubcategoryType { get; set; }  	
        public SubCategoryCoreShortDto SubCategory { get; set; }  	
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }  	

        #endregion

        #region State Management

        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }  	
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }  	
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }  	
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }  	
        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }  	
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }  	

        #endregion

        #region Approval

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }  	
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }  	

        #endregion

        #region Track Employee

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }  	
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }  	
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }  	
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }  	

        #endregion

    }
    /// <summary>
    /// Adds nothing to the base, so it carries only the scalar claim columns and no related
    /// objects.
    /// </summary>
    public class UserClaimCommonShortDto : UserClaimCommonBase
    {

    }

    /// <summary>
    /// Likewise only the base columns, with no navigations or DTO children.
    /// </summary>
    public class UserClaimCommonModel: UserClaimCommonBase 
    {
    }

    /// <summary>
    /// Common columns for users on top of IdentityUser&lt;Guid&gt;, which supplies the Guid Id and
    /// the standard sign-in fields. It repeats the SeqNo, EntityKey and ObjectKey scheme of
    /// UserClaimCommonBase with its own constant.
    /// </summary>
    public abstract class UserCommonBase : IdentityUser<Guid>, 
        IUser,
        Contracts.INavigationAccessPath,
        IObjectAffiliation,
        ITransactionAffiliation,
        IProposerAffiliation
    {
        #region Object Identitification

        /// <summary>
        /// Assigned by the database on insert; it is 0 on a new user until saved.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SeqNo { get; set; } = 0;

        [Required]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public long ObjectKey
        {
            // Same layout as claim keys but with prefix 10700: SeqNo 7 yields 1070000000007. The
            // long cast keeps the multiply from overflowing int.
            get { return ((long)EntityKey) * 100000000 + SeqNo; }
            // Keeps only the eight low decimal digits. For example, 1070000000007 sets SeqNo to 7,
            // and any prefix is dropped.
            set { SeqNo = (int)(value % 100000000); }
        }


        [NotMapped]
        public string ObjectNo
        {
            // For SeqNo 7 this reads "10700-00000007"; it is not stored.
            get { return $"{EntityKey:D5}-{SeqNo:D8}"; }
        }

        #endregion

        #region IMainSubCategoryBaseEntityBase<string> Properties

        public System.Guid? CompanyId{ get; set; }
        public bool IsActive { get; set; }
        public bool IsBin { get; set; }
        public bool Deleted { get; set; }
        [DataType("timestamptz")]
        public System.DateTime CreatedOn { get; set; } 
        [DataType("timestamptz")]
        public System.DateTime? ModifiedOn { get; set; } 
        public bool IsDefault { get; set; }
        public bool IsLock { get; set; }
        public string Name { get; set; }
        public long? NameLingoKey { get; set; }
        public string Title { get; set; }
        public long? TitleLingoKey { get; set; }
        public NpgsqlPoint? Location { get; set; }
        /// <summary>
        /// Unlike the claim base, this property is not virtual, so the ObjectKey and ObjectNo
        /// defined in this class always use 10700. Assignments are ignored.
        /// </summary>
        public int EntityKey
        {
            get { return 10700; }
            set { }
        }
        public long? SubcategoryTypeId{ get; set; }

        #endregion

        #region Properties

        /// <summary>
        /// Another identity value generated by the database, 0 on a new user until saved. It is
        /// separate from the Guid Id that IdentityUser&lt;Guid&gt; provides.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int UserNumber { get; set; } = 0;
        /// <summary>
        /// With nullable annotations disabled for the file, null! simply assigns null. FirstName
        /// and LastName therefore start null, and nothing here enforces a value.
        /// </summary>
        public string FirstName { get; set; } = null!;
        public string LastName { get; set; } = null!;
        public byte[]? ProfilePicture { get; set; }
        public System.Guid? CourtesyTitleId { get; set; }
        public string? WalletPublicKey { get; set; }
        public string? FinancialServiceIdentifier { get; set; }
        public byte[]? Thumbprint { get; set; }
        public byte[]? FingerprintOne { get; set; }
        public byte[]? AudioPasscode { get; set; }
        public string? FacialFeatures { get; set; }
        public byte[]? FingerprintTwo { get; set; }
        public bool? IsFingerprintVerified { get; set; }
        /// <summary>
        /// An independent column alongside the LockoutEnd property IdentityUser&lt;Guid&gt; already
        /// has. The standard Identity lockout logic reads LockoutEnd, so setting only this one does
        /// not lock a user out.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? LockoutEndDateUtc { get; set; }
        public string? MobileVerificationToken { get; set; }
        public bool? IsLoginPhone { get; set; }
        public bool? IsMobile { get; set; }
        public string? EmailVerificationToken { get; set; }
        public string? ImagePath { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public System.Guid? RelationId { get; set; }
        public System.Guid? CustodianId { get; set; }
        public bool? IsClientUser { get; set; }
        public System.Guid? PrivacyPolicyId { get; set; }
        public System.Guid? TemporaryLoginContactId { get; set; }
        public bool? IsTemporaryUser { get; set; }
        /// <summary>
        /// Three parallel groups follow (proposer, transaction and object), each made of a consent
        /// id, an id and a long key. UserCommon maps a navigation only for each consent id, so the
        /// other ids and keys are plain values with no relationship.
        /// </summary>
        public System.Guid? ProposerConsentId{ get; set; }
        public System.Guid? ProposerId{ get; set; }
        public long? ProposerKey{ get; set; }
        public System.Guid? TransactionConsentId{ get; set; }
        public System.Guid? TransactionId{ get; set; }
        public long? TransactionKey{ get; set; }
        public System.Guid? ObjectConsentId{ get; set; }
        public System.Guid? ObjectId{ get; set; }
        public long? ObjectAffiliationKey{ get; set; }
        
        /// <summary>
        /// Unlike ExtendedData, Route is raw JSON text in a jsonb column. A non-null string must be
        /// valid JSON, or PostgreSQL rejects the write.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public string Route{ get; set; }
        /// <summary>
        /// Nullable Npgsql point and line-segment values mapped to PostgreSQL point and lseg.
        /// Distance is a segment, not a number.
        /// </summary>
        public NpgsqlPoint? StartLocation{ get; set; }
        public NpgsqlPoint? CurrentLocation{ get; set; }
        public NpgsqlPoint? EndLocation{ get; set; }
        public NpgsqlLSeg? Distance{ get; set; }
        public System.Guid? GeoLocationId{ get; set; }
        public System.Guid? UserTypeId{ get; set; }

        [Column(TypeName = "jsonb")]
        public System.Collections.Generic.Dictionary<string, object> ExtendedData{ get; set; }
        public string ExchangeName{ get; set; }
        public string RoutingKey{ get; set; }
        public string Headers{ get; set; }
        public string MessageType{ get; set; }
        public int? Priority{ get; set; }
        public string ReplyToQueue{ get; set; }
        public bool? IsPersisted { get; set; }
        [DataType("timestamptz")]
        public DateTime? ExpirationTime{ get; set; }
        public int? AccountingKey{ get; set; }
        public System.Guid? ParentCorrelationId{ get; set; }
        public System.Guid? CorrelationId{ get; set; }
        public System.Guid? TrackingNumber { get; set; }
        public System.Guid? ActionId { get; set; }
        public System.Guid? EventId { get; set; }
        public System.Guid? ActivityId { get; set; }
        public System.Guid? ContractId { get; set; }
        public int CurrentState{ get; set; }
        public System.Guid? CurrentStatusId{ get; set; }
        public System.Guid? CurrentCommStatusId{ get; set; }
        public Certification Certification{ get; set; }
        public bool? IsRequisite { get; set; }
        public bool? IsApproved{ get; set; }
        [DataType("timestamptz")]
        public DateTime? ApprovedOn{ get; set; }
        public System.Guid? ApprovedByEmployeeId{ get; set; }
        public System.Guid? ApprovedByEmployerId{ get; set; }

        /// <summary>
        /// Version and SyncId are generated on insert, as on claim rows, and read back after
        /// saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        public bool IsBroadcast { get; set; }
        public System.DateTime Timestamp { get; set; }
        public bool IsDownload{ get; set; }
        public bool IsDeltaServe{ get; set; }
        public System.Guid? CreatedByEmployeeId{ get; set; }
        public System.Guid? CreatedByEmployerId{ get; set; }
        public System.Guid? ModifiedByEmployeeId{ get; set; }
        public System.Guid? ModifiedByEmployerId{ get; set; }
        public long? SubcategoryId{ get; set; }
        /// <summary>
        /// Key behind UserCommon's User navigation, a reference to another user row; CustodianId
        /// does the same for Custodian.
        /// </summary>
        public System.Guid? UserId{ get; set; }

        #endregion

        #region Optional Properties
        #endregion

        #region Lookup Properties
        #endregion
    }

    /// <summary>
    /// Adds the Identity child collections typed by its three parameters. Each parameter is
    /// constrained to both the Identity base class and the matching domain interface, so UserCommon
    /// can choose concrete row types while keeping Guid keys.
    /// </summary>
    public abstract class UserIdentity<TUserRole, TUserClaim, TUserLogin>: UserCommonBase
            where TUserRole : IdentityUserRole<Guid>, IUserRole
            where TUserClaim : IdentityUserClaim<Guid>, IUserClaim
            where TUserLogin : IdentityUserLogin<Guid>, IUserLogin
    { 
        #region Child Entities

        /// <summary>
        /// Initialized to empty HashSets, so a new user never has null collections, and adding an
        /// element already present by Equals is ignored. The properties are virtual, which EF Core
        /// lazy-loading proxies require if they are enabled.
        /// </summary>
        public virtual ICollection<TUserRole> UserRoles { get; set; }= new HashSet<TUserRole>();
        public virtual ICollection<TUserClaim> Claims { get; set; } = new HashSet<TUserClaim>();
        public virtual ICollection<TUserLogin> Logins { get; set; } = new HashSet<TUserLogin>();

        #endregion
    }

    /// <summary>
    /// Concrete user entity that closes UserIdentity with the Common role, claim and login rows. It
    /// implements both sub-category entity interfaces with Guid keys, and ties every navigation by
    /// ForeignKey to an id column of UserCommonBase.
    /// </summary>
    public class UserCommon : UserIdentity<UserRoleCommon, UserClaimCommon, UserLoginCommon>,
        IMainSubCategoryBaseEntity,
        IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region SubcategoryType, SubCategory, CourtesyTitle, Relation, Custodian, PrivacyPolicy, ProposerCommon, ProposerConsentCommon, TransactionCommon, TransactionConsentCommon, ObjectCommon, ObjectConsentCommon

        /// <summary>
        /// Two navigations share the SubCategoryCore type, so the explicit key names keep
        /// SubcategoryTypeId and SubcategoryId apart.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }
        [ForeignKey("CourtesyTitleId")]
        public ICourtesyTitle CourtesyTitle { get; set; }
        [ForeignKey("RelationId")]
        public IRelationship Relation { get; set; }
        /// <summary>
        /// Custodian refers back to a user through CustodianId. Together with User below, this
        /// gives two self-references, each tied to its own id column.
        /// </summary>
        [ForeignKey("CustodianId")]
        public IUser Custodian { get; set; }
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }
        /// <summary>
        /// One consent navigation per affiliation group. The matching proposer, transaction and
        /// object ids have no navigation here.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        #endregion

        #region State Management

        /// <summary>
        /// State navigations pair with the same-stem ids in the base, so a null id leaves the
        /// navigation empty.
        /// </summary>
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

        #endregion

        #region Approval

        /// <summary>
        /// The Approved, Created and Modified pairs repeat the IEmployee and IEmployer types, so
        /// each relies on its ForeignKey name to bind the right column.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }  	
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }  	

        #endregion

        #region Track Employee

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }  	
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }  	
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }  	
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }  	

        #endregion

        #region Centric

        /// <summary>
        /// Tied to UserId, separate from the Custodian reference above, although both point at a
        /// user.
        /// </summary>
        [ForeignKey("UserId")]
        public IUser User{ get; set; }

        #endregion
    }
}
