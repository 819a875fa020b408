/*
 * Status contracts for transactions. ITransactionStatus adds current status and communication
 * status ids to the integer state it gets from IStateFul. ITransactionStatusRelation pairs those
 * ids with IStatus and ICommStatus objects. ITransactionStatusTransition also implements
 * MassTransit's CorrelatedBy<Guid>, so it carries a CorrelationId. It adds target state, status
 * and communication status ids, plus activity, event and subject matter links and bin and lock
 * flags. The two enums pick the model a transition uses and the source of the request.
 */
using System;
using MassTransit;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Models.ModelCollection
{
    public interface ITransactionStatus : IStateFul
    {
        Guid? CurrentStatusId { get; set; }
        Guid? CurrentCommStatusId { get; set; }
    }

    public interface ITransactionStatusRelation : ITransactionStatus, IStateFul
    {
        IStatus CurrentStatus { get; set; }
        ICommStatus CurrentCommStatus { get; set; }
    }



    public interface ITransactionStatusTransition : ITransactionStatus, IStateFul, CorrelatedBy<Guid>
    {
        long? SubcategoryId { get; set; }

        // For StateModel Framework
        Guid? CurrentStateId { get; set; }
        Guid? TransitionToStateId { get; set; }
        Guid? TransitionToStatusId { get; set; }
        Guid? TransitionToCommStatusId { get; set; }
        Guid? ActivityId { get; set; }
        Guid? EventId { get; set; }
        Guid? TrackingNumber { get; set; }
        bool IsBin { get; set; }
        bool IsLock { get; set; }
        StatusModelType UseModel { get; set; }
        RequestFrom RequestFrom { get; set; }
        Guid? SubjectMatterId { get; set; }
        Guid? SubjectMatterConsentId { get; set; }
        int? SubjectMatterConsentKey { get; set; }
    }

    public enum StatusModelType
    {
        All,
        StateModel,
        StatusModel,
        CommStatusModel
    }

    public enum RequestFrom
    {
        None,
        StateMachine,
        Job,
        Communication
    }
}
