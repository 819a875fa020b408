/*
 * Declares the property contract for an attendee record. By Guid, it can be tied to a
 * conversation, a group contact, a contact and a virtual meeting, and it carries message and
 * delivery fields plus several nullable flags. It extends time and duration interfaces and
 * IPrimaryDecisionBox alongside the common base list, and contains no logic, so all rules on these
 * values are kept elsewhere.
 */
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StockManagement.Interface;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface
{
    public interface IAttendee : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.IBaseTracker, FenlaLin.Domain.Interfaces.IKey,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IVersion, FenlaLin.Domain.Interfaces.IStateFul,
        FenlaLin.Domain.Interfaces.ITimeDuration, FenlaLin.Domain.Interfaces.ITime,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IPrimaryDecisionBox, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization,
        FenlaLin.Domain.Interfaces.IUserBase, FenlaLin.Domain.Interfaces.IEmployeeBase
    {
        /// <summary>
        /// All four link ids are nullable independently, so an attendee can reference any
        /// combination of conversation, group contact, contact and meeting, including none of them.
        /// </summary>
        Nullable<Guid> ConversationId { get; set; }

        Nullable<Guid> GroupContactId { get; set; }

        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> ContactId { get; set; }

        Nullable<Guid> VirtualMeetingId { get; set; }

        string Message { get; set; }

        /// <summary>
        /// Message is free text while MessageLingoKey is a separate nullable int; nothing here says
        /// which one consumers should prefer when both are set.
        /// </summary>
        Nullable<int> MessageLingoKey { get; set; }

        /// <summary>
        /// IsDelivered and IsMessageRead are independent nullable flags, so the contract allows a
        /// state such as read but not delivered. Any order between them must be kept by the code
        /// that sets them.
        /// </summary>
        Nullable<bool> IsDelivered { get; set; }

        Nullable<bool> IsMessageRead { get; set; }

        Nullable<bool> IsJobSlot { get; set; }   // schedular of the caller

        Nullable<bool> IsLocationTracking { get; set; }

        /// <summary>
        /// IsVirtualMeeting is separate from VirtualMeetingId, so the two can disagree, for example
        /// the flag true while the id is null.
        /// </summary>
        Nullable<bool> IsVirtualMeeting { get; set; }

        Nullable<bool> IsConfirmed { get; set; }

        Nullable<bool> IsMultitask { get; set; }   //allows to be recall on the job while being on another job - - OverLap

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        /// <summary>
        /// IsAttendee and IsParticipant are separate nullable flags, and nothing makes them
        /// exclusive: each can independently be true, false or null.
        /// </summary>
        Nullable<bool> IsAttendee { get; set; }       // dial out  - podcast (multiple guest at one podcast) / webinar attendee (atendee/Participator(colabaration with other))

        Nullable<bool> IsParticipant { get; set; }   // dial in  - podcast(one person podcast or audiobook), mybe a listener in webinar.

        Nullable<Guid> PrivacyPolicyId { get; set; }
    }
}
