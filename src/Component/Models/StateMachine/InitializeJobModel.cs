/*
 * Message used to start a job, filled by CoreComponentProfile from a JobCommonModel. Implementing
 * CorrelatedBy<Guid> lets MassTransit correlate it by CorrelationId. It adds tracking, PostgreSQL
 * geometric locations, state ids, a version, and object, transaction and proposer affiliations.
 */
namespace FenlaLin.Component.Models.StateMachine
{
    using System;
    using MassTransit;
    using NpgsqlTypes;
    using FenlaLin.Domain.Contracts;
    using FenlaLin.Domain.Entities.JobManagement;
    using FenlaLin.Domain.Interfaces;
    using FenlaLin.Domain.Models.Tree;

    public class InitializeJobModel: CriticalPath, IInitializeJob, CorrelatedBy<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation
    {
        public Guid CorrelationId { get; set; }
        public Nullable<Guid> ParentCorrelationId { get; set; }

        public Nullable<Guid> TrackingNumber { get; set; }
        public string RoutingKey { get; set; }

        public Nullable<NpgsqlPoint> StartLocation { get; set; }
        public Nullable<NpgsqlPoint> CurrentLocation { get; set; }
        public Nullable<NpgsqlPoint> EndLocation { get; set; }
        /// <summary>
        /// Unlike the point fields, Distance is an NpgsqlLSeg, a line segment between two points
        /// rather than a number.
        /// </summary>
        public Nullable<NpgsqlLSeg> Distance { get; set; }

        public int CurrentState { get; set; }
        public Nullable<Guid> CurrenStatusId { get; set; }
        public Nullable<Guid> CurrentCommStatusId { get; set; }

        /// <summary>
        /// Starts at 0 unless the mapping or the sender sets it.
        /// </summary>
        public int Version { get; set; }

        public Guid Id { get; set; }
        public int ConsentKey { get; set; }
        public bool IsActive { get; set; }
        
        /// <summary>
        /// Each affiliation below is a consent id, id and key triple, all nullable so an unset
        /// affiliation stays null.
        /// </summary>
        public Nullable<Guid> ObjectConsentId { get; set; }
        public Nullable<Guid> ObjectId { get; set; }
        public Nullable<Int64> ObjectAffiliationKey { get; set; }

        public Nullable<Guid> TransactionConsentId { get; set; }
        public Nullable<Guid> TransactionId { get; set; }
        public Nullable<Int64> TransactionKey { get; set; }

        public Nullable<Guid> ProposerConsentId { get; set; }
        public Nullable<Guid> ProposerId { get; set; }
        public Nullable<Int64> ProposerKey { get; set; }

        public bool AddJob { get; set; }
    }
}
