/*
 * Entity form of the freight route transport record: it inherits every stored column from
 * FreightRouteTransportCommonBase and adds only the navigation properties that resolve those
 * columns to related records. Each [ForeignKey] attribute names its key property by string, so
 * these strings must stay in step with the property names in the base or inherited classes.
 * Several navigations share a target type and differ only in the key they use.
 */
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;

namespace FenlaLin.Domain.Entities.FreightManagement;

public class FreightRouteTransportCommon : FreightRouteTransportCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore, so only the foreign key name
    /// tells the two links apart.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

    [ForeignKey("TravelRouteId")]
    public ITravelRoute? TravelRoute { get; set; }

    [ForeignKey("TravelRoutePathId")]
    public ITravelRoutePath? TravelRoutePath { get; set; }

    /// <summary>
    /// LinkIn and LinkOut resolve through long keys (LinkInId, LinkOutId in the base), whereas most
    /// other navigations here use Guid keys.
    /// </summary>
    [ForeignKey("LinkInId")]
    public ILinkingKey? LinkIn { get; set; }

    [ForeignKey("LinkOutId")]
    public ILinkingKey? LinkOut { get; set; }

    [ForeignKey("PrivacyPolicyId")]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Proposer, transaction and object consents all target IConsent; swapping key names would
    /// silently attach the wrong consent.
    /// </summary>
    [ForeignKey("ProposerConsentId")]
    public IConsent? ProposerConsent { get; set; }

    [ForeignKey("TransactionConsentId")]
    public IConsent? TransactionConsent { get; set; }

    [ForeignKey("ObjectConsentId")]
    public IConsent? ObjectConsent { get; set; }

    [ForeignKey("ActionId")]
    public IAction? Action { get; set; } // Current State = 1 Action Under

    [ForeignKey("EventId")]
    public IEvent? Event { get; set; } // Current State = 2 Event Signal

    [ForeignKey("ActivityId")]
    public IActivity? Activity { get; set; } // Current State = 3 Activity Intercept

    [ForeignKey("ContractId")]
    public IContract? Contract { get; set; } // Current State = 4 Contract Legalize

    // State ... StateBase<StatusCore, StateType> Interface related Navigation properties
    [ForeignKey("CurrentStatusId")]
    public IStatus? CurrentStatus { get; set; }

    [ForeignKey("CurrentCommStatusId")]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Approval references pair with the ApprovedOn and IsApproved columns in the base; nothing
    /// here requires either one to be set when IsApproved is true.
    /// </summary>
    [ForeignKey("ApprovedByEmployeeId")]
    public IEmployee? ApprovedByEmployee { get; set; }

    [ForeignKey("ApprovedByEmployerId")]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Creation and modification are each tracked three ways, by user, employee and employer, and
    /// each reference is independent and nullable.
    /// </summary>
    [ForeignKey("CreatedByUserId")]
    public IUser? CreatedByUser { get; set; }

    [ForeignKey("ModifiedByUserId")]
    public IUser? ModifiedByUser { get; set; }

    [ForeignKey("CreatedByEmployeeId")]
    public IEmployee? CreatedByEmployee { get; set; }

    [ForeignKey("CreatedByEmployerId")]
    public IEmployer? CreatedByEmployer { get; set; }

    [ForeignKey("ModifiedByEmployeeId")]
    public IEmployee? ModifiedByEmployee { get; set; }

    [ForeignKey("ModifiedByEmployerId")]
    public IEmployer? ModifiedByEmployer { get; set; }
}
