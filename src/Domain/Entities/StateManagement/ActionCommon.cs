/*
 * Describes an action record in layers. ActionCommonBase holds every scalar column and foreign-key
 * id. ActionCommon adds EF Core navigation properties, each bound to one of those ids by a
 * ForeignKey attribute string. ActionCommonDto swaps each navigation for a short DTO. Both
 * concrete classes inherit the same base, so a column added to ActionCommonBase shows up in the
 * entity and the DTO together. A new relation needs an id in the base plus its own navigation in
 * each subclass.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.StateManagement
{
    /// <summary>
    /// Abstract holder of the columns shared by ActionCommon and ActionCommonDto. Each ForeignKey
    /// attribute in ActionCommon names one of the nullable ids declared here by string, so renaming
    /// an id here means renaming that attribute text too, or the navigation loses its key.
    /// </summary>
    public abstract class ActionCommonBase: MainSubCategoryBaseEntity, IAction, IMassTransitRoute
    {
        /// <summary>
        /// Returns the same constant for every instance. Neither ActionCommon nor ActionCommonDto
        /// overrides it, so both report this value, while the tangible article model classes use a
        /// different one.
        /// </summary>
        public override int EntityKey => 29204;

        #region Category Base Entity
        public long? SubcategoryTypeId { get; set; }
        #endregion Category Base Entity

        #region Base Entity

        public string Icon { get; set; }
        /// <summary>
        /// A non-nullable enum, so an instance that never assigns it holds the enum value 0.
        /// </summary>
        public InfographicType Infographic { get; set; }

        #region Privacy Policy Base Entity

        /// <summary>
        /// Backs the PrivacyPolicy navigation in ActionCommon and pairs with the short policy
        /// object in ActionCommonDto.
        /// </summary>
        public Guid? PrivacyPolicyId { get; set; }

        #endregion Privacy Policy Base Entity

        #region Consent Base Entity

        /// <summary>
        /// Each consent group holds a consent id that ActionCommon resolves through a navigation.
        /// It also holds a Guid id and a long key that have no navigation and stay plain stored
        /// values.
        /// </summary>
        public Guid? ProposerConsentId { get; set; }
        public Guid? ProposerId { get; set; }
        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }
        public Guid? TransactionId { get; set; }
        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }
        public Guid? ObjectId { get; set; }
        public long? ObjectAffiliationKey { get; set; }

        #endregion Consent Base Entity

        #region Advanced Data Base Entity

        /// <summary>
        /// Saved as a single jsonb column, so new keys can be added without changing the table
        /// shape.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        #endregion Advanced Data Base Entity

        #region Transit Base Entity

        /// <summary>
        /// The routing values below are independent nullable columns, and nothing in this class
        /// requires any of them. A row may hold an exchange name without a routing key or reply
        /// queue.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public int? Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public bool? IsPersisted { get; set; }

        /// <summary>
        /// Tagged with the custom data type name timestamptz; null means the row has no expiry
        /// value.
        /// </summary>
        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        #endregion Transit Base Entity

        #region Correlation Base Entity

        public Guid? ParentCorrelationId { get; set; }
        /// <summary>
        /// Both correlation ids are plain nullable Guids with no navigation, so they are stored as
        /// given.
        /// </summary>
        public Guid? CorrelationId { get; set; }

        #endregion Correlation Base Entity

        #region State Base Entity

        public Guid? TrackingNumber { get; set; }

        #region Action Base Entity

        /// <summary>
        /// ActionCommonBase itself implements IAction, so this key lets one action refer to another
        /// action record through the Action navigation.
        /// </summary>
        public Guid? ActionId { get; set; }

        #endregion Action Base Entity

        #region Event Base Entity

        public Guid? EventId { get; set; }

        #endregion Event Base Entity

        #region Activity Base Entity

        public Guid? ActivityId { get; set; }

        #endregion Activity Base Entity

        #region Contract Base Entity

        public Guid? ContractId { get; set; }

        #region Status Base Entity
        /// <summary>
        /// Non-nullable, so it reads 0 until assigned, even while CurrentStatusId and
        /// CurrentCommStatusId are null. The state number and the status ids are kept separately.
        /// </summary>
        public int CurrentState { get; set; }
        public Guid? CurrentStatusId { get; set; }
        public Guid? CurrentCommStatusId { get; set; }

        /// <summary>
        /// Starts as false on every new instance instead of null. It stays nullable, so a row or
        /// payload that carries null can still set it back to null.
        /// </summary>
        public bool? ForceRefresh { get; set; } = false;

        #endregion Status Base Entity

        #endregion Contract Base Entity

        #endregion State Base Entity

        #region Approbation Base Entity

        public Certification Certification { get; set; }
        public bool? IsRequisite { get; set; }
        /// <summary>
        /// The approval flag, time and approver ids are separate nullable values. Setting
        /// IsApproved here does not fill ApprovedOn or the approver ids, so each one must be set.
        /// </summary>
        public bool? IsApproved { get; set; }

        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }
        public Guid? ApprovedByEmployerId { get; set; }

        #endregion Approbation Base Entity

        #region Data Synchronization Base Entity

        /// <summary>
        /// EF Core treats this as generated by the database when the row is inserted and reads the
        /// stored value back after saving.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; }

        /// <summary>
        /// Also marked database-generated on insert, like Version, so a default 0 left in code is
        /// replaced by the value the database produces.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable and not tagged timestamptz like the other dates, so an unassigned instance
        /// carries DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }

        #endregion Data Synchronization Base Entity

        #region Employee Base Entity

        /// <summary>
        /// Creator and modifier are each recorded as an employee id and an employer id, each
        /// backing its own navigation in ActionCommon.
        /// </summary>
        public Guid? CreatedByEmployeeId { get; set; }
        public Guid? CreatedByEmployerId { get; set; }
        public Guid? ModifiedByEmployeeId { get; set; }
        public Guid? ModifiedByEmployerId { get; set; }

        #endregion Employee Base Entity

        #endregion Entity
    }

        /// <summary>
        /// Persisted action in which each navigation names its key property by string in a
        /// ForeignKey attribute. It declares IMainSubCategoryBaseEntity with SubCategoryCore and
        /// Guid alongside the SubCategoryCore navigations SubcategoryType and SubCategory.
        /// </summary>
        public class ActionCommon: ActionCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        #region Category Main Sub Category Base Entity

        // Define the navigation property for the owner
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        #endregion Category Main Sub Category Base Entity

        #region Privacy Policy Base Entity

        // Define the navigation property for the owner
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        #endregion Privacy Policy Base Entity

        #region Consent Base Entity

        // Define the navigation property for the owner
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        #endregion Consent Base Entity

        #region State Base Entity

        #region Action Base Entity

        // Define the navigation property for the owner
        [ForeignKey("ActionId")]
        public IAction Action { get; set; }

        #endregion Action Base Entity

        #region Event Base Entity

        // Define the navigation property for the owner
        [ForeignKey("EventId")]
        public IEvent Event { get; set; }

        #endregion Event Base Entity

        #region Activity Base Entity

        // Define the navigation property for the owner
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; }

        #endregion Activity Base Entity

        #region Contract Base Entity

        // Define the navigation property for the owner
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; }

        #region Status Base Entity

        // Define the navigation property for the owner
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; }

        #endregion Status Base Entity

        #endregion Contract Base Entity

        #endregion State Base Entity

        #region Approbation Base Entity

        // Define the navigation property for the owner
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        #endregion Approbation Base Entity

        #region Employee Base Entity

        // Define the navigation property for the owner
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        // Define the navigation property for the owner
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }

        #endregion Employee Base Entity
    }
}
