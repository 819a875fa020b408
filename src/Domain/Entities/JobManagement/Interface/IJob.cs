/*
 * Declares the widest job contract here: a Guid-keyed entity over three base interfaces, carrying
 * message text with delivery and read flags, client and consent references, attendee limits, link
 * identifiers with predecessor and successor flags, a node type, scheduling fields and a localised
 * description. It declares only properties, so no call order applies and any consistency between
 * fields must come from the code that sets them.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.Tree;

namespace FenlaLin.Domain.Entities.JobManagement.Interface
{
    public interface IJob:IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker, IPrimaryDecisionBox
    {
        public long? SubcategoryTypeId { get; set; }
        public Guid? ServiceHourId { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Message and Description each pair a string with a nullable int key as two separate
        /// properties, and nothing here keeps the pair in step.
        /// </summary>
        public int? MessageLingoKey { get; set; }
        public bool? IsDelivered { get; set; }
        public bool? IsMessageRead { get; set; }
        public bool? IsApparatus { get; set; }
        public bool? IsBanked { get; set; }
        public DateTimeOffset? TimeFloat { get; set; }
        public bool? IsShiftSlot { get; set; }
        public bool? IsLocationTracking { get; set; }
        public Guid? ClientConsentId { get; set; }
        public Guid? ClientId { get; set; }
        public int MaxAttendees { get; set; }
        public int MinAttendees { get; set; }
        /// <summary>
        /// LinkInId and LinkOutId are long? rather than Guid like the other references, and the
        /// IsPredecessor and IsSuccessor flags next to them are not tied to them by this contract.
        /// </summary>
        public long? LinkInId { get; set; }
        public bool? IsPredecessor { get; set; }
        public bool? IsSuccessor { get; set; }
        public long? LinkOutId { get; set; }
        public bool? IsMultitask { get; set; }
        public bool? IsRemoteTask { get; set; }

        public NodeType NodeType { get; set; }
       	public string Icon { get; set; }
       	public InfographicType Infographic { get; set; }
        public bool? AutoRun { get; set; }
        public int EntityConsentKey { get; set; }
        public bool? IsMainEntity { get; set; }
        
        /// <summary>
        /// CronExpression and Interval are both optional plain values; no parsing or validation of
        /// the expression is declared.
        /// </summary>
        public string CronExpression { get; set; }
        public int? Interval { get; set; }

        public Guid? PrivacyPolicyId { get; set; }

        /// <summary>
        /// This Entity purpose
        /// </summary>
        public string Description { get; set; }
        public int? DescriptionLingoKey { get; set; }
        /// <summary>
        /// Define visual identity in Photo Realistic vector
        /// </summary>
        public string ImagePath { get; set; }
    }
}
