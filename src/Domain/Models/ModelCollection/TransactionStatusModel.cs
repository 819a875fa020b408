/*
 * Describes a requested status change: the current state, status and comm status, and the targets
 * to move to. It also records which model is used, where the request came from, and the subject
 * matter. Implementing CorrelatedBy<Guid> lets MassTransit read the message's correlation id.
 */
using MassTransit;

using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection;

public class TransactionStatusModel : RegionalModelBase, ITransactionStatusTransition, CorrelatedBy<Guid>
{
    public Guid? CurrentStateId { get; set; }
    public int CurrentState { get; set; }
    public Guid? CurrentStatusId { get; set; }
    public Guid? CurrentCommStatusId { get; set; }
    public Guid? TransitionToStateId { get; set; }
    public Guid? TransitionToStatusId { get; set; }
    public Guid? TransitionToCommStatusId { get; set; }
    public StatusModelType UseModel { get; set; }

    [System.ComponentModel.DataAnnotations.Required]
    public RequestFrom RequestFrom { get; set; }
    public Guid? SubjectMatterId { get; set; } = null!;
    public Guid? SubjectMatterConsentId { get; set; } = null!;
    public int? SubjectMatterConsentKey { get; set; } = null!;
}
