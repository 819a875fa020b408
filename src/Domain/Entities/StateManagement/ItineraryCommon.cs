/*
 * Defines an itinerary in four shapes that share the scalar members of ItineraryCommonBase: a
 * persisted entity, a full DTO, a short DTO and an empty model. The entity ties each navigation
 * property to a scalar key through a ForeignKey attribute. The full DTO mirrors each of those
 * navigations with a short DTO of the related record rather than the entity type. The short
 * itinerary form declares no parent, consent, approval or audit links of its own, only its
 * activity links and its activity, so it stays small when nested inside other DTOs.
 */
using System;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.StateManagement
{
    /// <summary>
    /// Only this shape implements IMainSubCategoryBaseEntity&lt;SubCategoryCore, Guid&gt;; the DTOs
    /// and the model below do not.
    /// </summary>
    public class ItineraryCommon : ItineraryCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, System.Guid>
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore, so each attribute names
        /// its own key property to keep the two relationships apart instead of having them treated
        /// as one.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; } // FK_SubcategoryType
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; } // FK_SubCategory
        
        /// <summary>
        /// A self-reference to another itinerary; despite the plural name it holds a single record,
        /// not a collection.
        /// </summary>
        [ForeignKey("ParentItineraryId")]
        public IItinerary ParentItineraries { get; set; } // FK_Itinerary_Itinerary
        /// <summary>
        /// LinkIn and LinkOut share the type ILinkingKey and stay distinct only through their
        /// separate key names.
        /// </summary>
        [ForeignKey("LinkInId")]
        public ILinkingKey LinkIn { get; set; } // FK_Itinerary_LinkingKey_In
        [ForeignKey("LinkOutId")]
        public ILinkingKey LinkOut { get; set; } // FK_Itinerary_LinkingKey_Out

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; } // FK_PrivacyPolicy
        /// <summary>
        /// Three references to the same consent type, one for each party role, each bound to its
        /// own key.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; } // FK_ProposerConsent
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; } // FK_TransactionConsent
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; } // FK_ObjectConse
        
        [ForeignKey("ActionId")]
        public IAction Action { get; set; } // FK_Action
        [ForeignKey("EventId")]
        public IEvent Event { get; set; } // FK_Event
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; } // FK_Activity

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; } // FK_Contract

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; } // FK_Status
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; } // FK_CommStatus

        /// <summary>
        /// Approval can point to an employee, an employer or both; nothing in this class requires
        /// exactly one to be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; } // FK_ApprovedByEmployee
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; } // FK_ApprovedByEmployer
        /// <summary>
        /// Audit links come in user, employee and employer forms, each optional and set
        /// independently of the others.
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
    /// Carries the same base data as the entity but swaps each navigation for a short DTO, so
    /// serializing it does not pull in full related entities.
    /// </summary>
    public class ItineraryCommonDto : ItineraryCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; } // FK
        public SubCategoryCoreShortDto SubCategory { get; set; } // FK

        /// <summary>
        /// Uses the short itinerary form, which has no parent link, so a chain of parent
        /// itineraries is not expanded through this member.
        /// </summary>
        public ItineraryCommonShortDto ParentItineraries { get; set; } // FK
        public LinkingKeyCommonShortDto LinkIn { get; set; } // FK
        public LinkingKeyCommonShortDto LinkOut { get; set; } // FK

        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } // FK

        public ConsentCommonShortDto ProposerConsent { get; set; } // FK
        public ConsentCommonShortDto TransactionConsent { get; set; } // FK
        public ConsentCommonShortDto ObjectConsent { get; set; } // FK
        
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; } // FK

        public ContractCommonShortDto Contract { get; set; } // FK

        public StatusCommonShortDto CurrentStatus { get; set; } // FK
        public CommStatusCommonShortDto CurrentCommStatus { get; set; } // FK

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; } // FK
        public EmployerCommonShortDto ApprovedByEmployer { get; set; } // FK
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Compact itinerary form used when an itinerary is nested inside another DTO, as in
    /// ParentItineraries above and in the routing slip detail DTO.
    /// </summary>
    public class ItineraryCommonShortDto : ItineraryCommonBase
    {
        /// <summary>
        /// Starts as an empty set, so a new instance can be enumerated or added to without a null
        /// check unless a caller assigns null.
        /// </summary>
        public ICollection<ItineraryActivityCommonDto> ItineraryActivities { get; set; } = new HashSet<ItineraryActivityCommonDto>();

        public ActivityCommonShortDto Activity { get; set; } // FK
    }

    /// <summary>
    /// Declares nothing of its own, so it carries exactly the members of ItineraryCommonBase.
    /// </summary>
    public class ItineraryCommonModel : ItineraryCommonBase
    {
    }
}
