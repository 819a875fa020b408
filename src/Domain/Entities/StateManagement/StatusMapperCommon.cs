using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.StateManagement;

/// <summary>
/// Represents a common status mapping entity with various linking and state transition properties.
/// This class inherits from <see cref="StatusMapperCommonBase"/>.
/// </summary>
public class StatusMapperCommon : StatusMapperCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
{

    /// <summary>
    /// Gets or sets the subcategory type associated with this status mapper.
    /// </summary>
    [ForeignKey(nameof(SubcategoryTypeId))]
    public SubCategoryCore? SubcategoryType { get; set; }

    /// <summary>
    /// Gets or sets the subcategory associated with this status mapper.
    /// </summary>
    [ForeignKey(nameof(SubcategoryId))]
    public SubCategoryCore? SubCategory { get; set; }

    /// <summary>
    /// Gets or sets the inbound link associated with this status mapper.
    /// </summary>
    [ForeignKey(nameof(LinkInId))]
    public ILinkingKey? LinkIn { get; set; }

    /// <summary>
    /// Gets or sets the outbound link associated with this status mapper.
    /// </summary>
    [ForeignKey(nameof(LinkOutId))]
    public ILinkingKey? LinkOut { get; set; }

    /// <summary>
    /// Gets or sets the state to transition to.
    /// </summary>
    [ForeignKey(nameof(TransitionToStateId))]
    public IState? TransitionToState { get; set; }

    /// <summary>
    /// Gets or sets the status to transition to.
    /// </summary>
    [ForeignKey(nameof(TransitionToStatusId))]
    public IStatus? TransitionToStatus { get; set; }

    /// <summary>
    /// Gets or sets the communication status to transition to.
    /// </summary>
    [ForeignKey(nameof(TransitionToCommStatusId))]
    public ICommStatus? TransitionToCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the privacy policy associated with this status mapper.
    /// </summary>
    [ForeignKey(nameof(PrivacyPolicyId))]
    public IPrivacyPolicy? PrivacyPolicy { get; set; }

    /// <summary>
    /// Gets or sets the consent given by the proposer.
    /// </summary>
    [ForeignKey(nameof(ProposerConsentId))]
    public IConsent? ProposerConsent { get; set; }

    /// <summary>
    /// Gets or sets the consent given for the transaction.
    /// </summary>
    [ForeignKey(nameof(TransactionConsentId))]
    public IConsent? TransactionConsent { get; set; }

    /// <summary>
    /// Gets or sets the consent given for the object.
    /// </summary>
    [ForeignKey(nameof(ObjectConsentId))]
    public IConsent? ObjectConsent { get; set; }

    /// <summary>
    /// Gets or sets the action to be performed.
    /// </summary>
    [ForeignKey(nameof(ActionId))]
    public IAction? Action { get; set; }

    /// <summary>
    /// Gets or sets the event to be performed.
    /// </summary>
    [ForeignKey(nameof(EventId))]
    public IEvent? Event { get; set; }

    /// <summary>
    /// Gets or sets the activity to be performed.
    /// </summary>
    [ForeignKey(nameof(ActivityId))]
    public IActivity? Activity { get; set; }

    /// <summary>
    /// Gets or sets the contract to be performed.
    /// </summary>
    [ForeignKey(nameof(ContractId))]
    public IContract? Contract { get; set; }

    /// <summary>
    /// Gets or sets the current state.
    /// </summary>
    [ForeignKey(nameof(CurrentStateId))]
    public IState? State { get; set; }

    /// <summary>
    /// Gets or sets the current status.
    /// </summary>
    [ForeignKey(nameof(CurrentStatusId))]
    public IStatus? CurrentStatus { get; set; }

    /// <summary>
    /// Gets or sets the current communication status.
    /// </summary>
    [ForeignKey(nameof(CurrentCommStatusId))]
    public ICommStatus? CurrentCommStatus { get; set; }

    /// <summary>
    /// Gets or sets the employee who approved the status.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployeeId))]
    public IEmployee? ApprovedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who approved the status.
    /// </summary>
    [ForeignKey(nameof(ApprovedByEmployerId))]
    public IEmployer? ApprovedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the user who created this entity.
    /// </summary>
    [ForeignKey(nameof(CreatedByUserId))]
    public IUser? CreatedByUser { get; set; }

    /// <summary>
    /// Gets or sets the user who last modified this entity.
    /// </summary>
    [ForeignKey(nameof(ModifiedByUserId))]
    public IUser? ModifiedByUser { get; set; }

    /// <summary>
    /// Gets or sets the employee who created this entity.
    /// </summary>
    [ForeignKey(nameof(CreatedByEmployeeId))]
    public IEmployee? CreatedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who created this entity.
    /// </summary>
    [ForeignKey(nameof(CreatedByEmployerId))]
    public IEmployer? CreatedByEmployer { get; set; }

    /// <summary>
    /// Gets or sets the employee who last modified this entity.
    /// </summary>
    [ForeignKey(nameof(ModifiedByEmployeeId))]
    public IEmployee? ModifiedByEmployee { get; set; }

    /// <summary>
    /// Gets or sets the employer who last modified this entity.
    /// </summary>
    [ForeignKey(nameof(ModifiedByEmployerId))]
    public IEmployer? ModifiedByEmployer { get; set; }
}
