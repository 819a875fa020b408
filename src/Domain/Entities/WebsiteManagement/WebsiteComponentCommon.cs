/*
 * Defines one website component record in several forms that share an abstract base. The base
 * holds the scalar columns: subcategory and linking ids, layout limits, HTML content, messaging
 * fields, workflow state, approval ids and audit ids. WebsiteComponentCommon adds navigation
 * properties, each tied to one of those id columns through a ForeignKey attribute.
 * WebsiteComponentCommonDto reuses the same navigation names but types them as short DTOs, and the
 * short DTO and model classes add nothing. Every form derives from the base, so a mapper can copy
 * all base members by name, and persistence behavior comes only from the attributes.
 */
using System;
using System.Collections.Generic;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.WebsiteManagement.Interface;

using System.Text.Json.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Models.ModelCollection;
using System.Runtime.InteropServices;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.WebsiteManagement
{
    /// <summary>
    /// Abstract with a protected constructor, so only the four derived forms can be instantiated,
    /// and each carries every property declared here.
    /// </summary>
    public abstract class WebsiteComponentCommonBase : MainSubCategoryBaseEntity, IWebsiteComponent
    {
        /// <summary>
        /// Fixed for every instance of every form, since none of the derived classes overrides it
        /// again.
        /// </summary>
        public override int EntityKey => 10413;

        /// <summary>
        /// Backs the SubcategoryType navigation on the entity form, so changing its name or type
        /// also requires changing the ForeignKey string there.
        /// </summary>
        public Nullable<long> SubcategoryTypeId { get; set; }

        public Nullable<System.Guid> ThemeComponentId { get; set; }
        public Nullable<System.Guid> WebsiteComponentLinkingId { get; set; }
        public string Description { get; set; }
        public Nullable<int> DescriptionLingoKey { get; set; }
        public Nullable<bool> IsMain { get; set; }
        public Nullable<int> MinWidthInPercent { get; set; }
        public Nullable<int> MaxHightInPixel { get; set; }
        public string ViewportSize { get; set; }
        public Nullable<int> ViewportMinSize { get; set; }
        public Nullable<int> ViewportMaxSize { get; set; }

        /// <summary>
        /// Identity generation means the database supplies the value when the row is inserted; the
        /// initializer of 0 is only the in-memory value before the first save.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ViewsCount { get; set; } = 0;
        public byte[] ObjectData { get; set; }
        public Nullable<decimal> SizeLimit { get; set; }
        
        public string Meta { get; set; }
        public string Tag { get; set; }
        public string HtmlCSS { get; set; }
        public string HtmlJson { get; set; }
        public string HtmlData { get; set; }
        public string HtmlCode { get; set; }
        public string ObjectPath { get; set; }
        public string Icon { get; set; }
     

        public Nullable<System.Guid> PrivacyPolicyId { get; set; }
        public Nullable<System.Guid> ProposerConsentId { get; set; }
        public Nullable<System.Guid> ProposerId { get; set; } // Applicant, Customer, Consignee, Owner, Manager, Management, Customer
        public Nullable<System.Int64> ProposerKey { get; set; } // Applicant, Customer, Consignee, Owner, Manager, Management, Customer
        public Nullable<System.Guid> TransactionConsentId { get; set; }
        public Nullable<System.Guid> TransactionId { get; set; }
        public Nullable<System.Int64> TransactionKey { get; set; }

        public Nullable<System.Guid> ObjectConsentId { get; set; }
        public Nullable<System.Guid> ObjectId { get; set; }
        public Nullable<System.Int64> ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Stored as a single jsonb column instead of separate columns, so the keys are free-form
        /// and the values are typed only as object.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// These messaging fields are plain strings and nullables with no validation here; Headers
        /// is one string, not a collection.
        /// </summary>
        public string ExchangeName { get; set; }
        public string RoutingKey { get; set; }
        public string Headers { get; set; }
        public string MessageType { get; set; }
        public Nullable<int> Priority { get; set; }
        public string ReplyToQueue { get; set; }
        public Nullable<bool> IsPersisted { get; set; }
        /// <summary>
        /// Uses a DataType annotation carrying the name timestamptz, which is a different attribute
        /// from the Column(TypeName) used on ExtendedData.
        /// </summary>
        [DataType("timestamptz")]
        public Nullable<DateTime> ExpirationTime { get; set; }
        public Nullable<int> AccountingKey { get; set; }

        public Nullable<System.Guid> ParentCorrelationId { get; set; }
        public Nullable<System.Guid> CorrelationId { get; set; }
        public Nullable<System.Guid> TrackingNumber { get; set; }
        public Nullable<System.Guid> ActionId { get; set; } // current state
        public Nullable<System.Guid> EventId { get; set; } // current state
        public Nullable<System.Guid> ActivityId { get; set; } // current state
        public Nullable<System.Guid> ContractId { get; set; } // current state
        /// <summary>
        /// Non-nullable, so an unset record reads as state 0, while the neighboring Guid ids read
        /// as null.
        /// </summary>
        public int CurrentState { get; set; }
        public Nullable<System.Guid> CurrentStatusId { get; set; }
        public Nullable<System.Guid> CurrentCommStatusId { get; set; } // Apabrobal or Denail
        /// <summary>
        /// Declared in the base with no foreign key, so the entity and every DTO form carry the
        /// same Certification type.
        /// </summary>
        public Certification Certification { get; set; }

        public Nullable<bool> IsRequisite { get; set; }
        public Nullable<bool> IsApproved { get; set; }
        [DataType("timestamptz")]
        public Nullable<System.DateTime> ApprovedOn { get; set; }
        public Nullable<System.Guid> ApprovedByEmployeeId { get; set; }
        public Nullable<System.Guid> ApprovedByEmployerId { get; set; }

        /// <summary>
        /// Version and SyncId are both marked as identity-generated, so values set in code before
        /// an insert are expected to be replaced by the database.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set; } = 0;

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }
        /// <summary>
        /// These flags are non-nullable and read false until set.
        /// </summary>
        public bool IsBroadcast { get; set; }
        /// <summary>
        /// Non-nullable and without the timestamptz annotation used on ExpirationTime and
        /// ApprovedOn, so an unset value is DateTime.MinValue.
        /// </summary>
        public DateTime Timestamp { get; set; }
        public bool IsDownload { get; set; }
        public bool IsDeltaServe { get; set; }
        public Nullable<System.Guid> CreatedByUserId { get; set; }
        public Nullable<System.Guid> ModifiedByUserId { get; set; }
        public Nullable<System.Guid> CreatedByEmployeeId { get; set; }
        public Nullable<System.Guid> CreatedByEmployerId { get; set; }
        public Nullable<System.Guid> ModifiedByEmployeeId { get; set; }
        public Nullable<System.Guid> ModifiedByEmployerId { get; set; }
        public Nullable<System.Guid> MakeId { get; set; }

        /// <summary>
        /// Empty, so every property starts at its default; Version and ViewsCount have explicit
        /// initializers of 0, and the others are null, false or 0.
        /// </summary>
        protected WebsiteComponentCommonBase() { }
 
    }

    /// <summary>
    /// Persistence form, where each ForeignKey string names a base id property; renaming an id in
    /// the base without updating the matching string breaks the relationship. Apart from the two
    /// SubCategoryCore properties, every navigation is typed as an interface.
    /// </summary>
    public class WebsiteComponentCommon : WebsiteComponentCommonBase
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey("MakeId")]
        public IMake Make { get; set; }


        /// <summary>
        /// Both linking navigations use ILinkingKey; they differ only by the id column each names,
        /// and the first is called WebComponent even though its column is ThemeComponentId.
        /// </summary>
        [ForeignKey("ThemeComponentId")]
        public ILinkingKey WebComponent { get; set; }

        [ForeignKey("WebsiteComponentLinkingId")]
        public ILinkingKey WebComponentLinking { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent navigations share IConsent and are told apart only by their foreign
        /// key columns.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// The Action, Event, Activity and Contract navigations resolve the ids that the base
        /// comments mark as current state.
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

        /// <summary>
        /// Approval is recorded against an employee and an employer separately; each id is nullable
        /// on its own.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// The audit navigations come in created and modified pairs for the user, the employee and
        /// the employer, and each pair matches an id pair in the base.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; }
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Transfer form that keeps the entity's navigation names but swaps each for a short DTO type
    /// and drops the ForeignKey attributes, so it carries no relationship mapping of its own. It
    /// also inherits the full base, including ObjectData and the HTML strings.
    /// </summary>
    public class WebsiteComponentCommonDto : WebsiteComponentCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public MakeCoreShortDto Make { get; set; }


        public LinkingKeyCommonShortDto WebComponent { get; set; }
        public LinkingKeyCommonShortDto WebComponentLinking { get; set; }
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

        public UserCommonShortDto CreatedByUser { get; set; }

        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Declares no members, so it carries exactly the base properties, including the heavy content
    /// fields, and differs from the model form only by type.
    /// </summary>
    public class WebsiteComponentCommonShortDto : WebsiteComponentCommonBase
    {
    }
    /// <summary>
    /// Also declares no members and differs from the short DTO only by type identity.
    /// </summary>
    public class WebsiteComponentCommonModel : WebsiteComponentCommonBase
    {
    }
}
