/*
 * Declares the property contracts for virtual meetings, a per-record meeting detail and a reusable
 * meeting template, plus the ReceiverType enum. The three interfaces share much of one member set,
 * so a property added to one often needs matching thought in the others. They differ in which base
 * interfaces they extend and which links they carry; in this file, only the detail record holds a
 * VirtualMeetingId and the data and recurrence flags. None contains logic, so every constraint
 * lives in the code that implements or uses them.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.CommunicationManagement.Interface
{
    #region Virtual Meetings
    /// <summary>
    /// Members take the implicit values Contact = 0, Group = 1, Team = 2 and Meeting = 3 from their
    /// order. Inserting or reordering members changes the number behind each name wherever the enum
    /// is stored or compared as an integer.
    /// </summary>
    public enum ReceiverType
    {
        Contact,
        Group,
        Team,
        Meeting
    }

    public interface IVirtualMeeting : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.ITime,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IStateFul, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization, FenlaLin.Domain.Interfaces.IVersion,
        FenlaLin.Domain.Interfaces.IUserBase, FenlaLin.Domain.Interfaces.IEmployeeBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> GroupId { get; set; }

        Nullable<Guid> TeamId { get; set; }

        Nullable<Guid> VirtualMeetingHostContactId { get; set; }

        Nullable<Guid> VirtualMeetingAttendeeContactId { get; set; }

        Nullable<Guid> OwnerConsentId { get; set; }

        Nullable<Guid> OwnerId { get; set; }

        Nullable<Guid> SubjectMatterConsentId { get; set; }

        Nullable<Guid> SubjectMatterId { get; set; }

        string SubjectMatterName { get; set; }

        /// <summary>
        /// MaxAttendees and MinAttendees are plain ints, unlike most members here, so they cannot
        /// be null and have no way to say "not set". Nothing in the interface requires MinAttendees
        /// &lt;= MaxAttendees or forbids negative values.
        /// </summary>
        int MaxAttendees { get; set; }

        int MinAttendees { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }
    }

    /// <summary>
    /// Carries the same group, team, subject-matter and attendee-limit members as IVirtualMeeting,
    /// but adds a link back to a meeting and per-record flags, and has no owner, host or attendee
    /// contact ids.
    /// </summary>
    public interface IVirtualMeetingDetail : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.ITime,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IStateFul, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization, FenlaLin.Domain.Interfaces.IVersion,
        FenlaLin.Domain.Interfaces.IUserBase, FenlaLin.Domain.Interfaces.IEmployeeBase
    {
        /// <summary>
        /// Held only as a Guid, not as an object reference, so loading the related meeting is left
        /// to the caller; null leaves the record unlinked.
        /// </summary>
        Nullable<Guid> VirtualMeetingId { get; set; }

        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> GroupId { get; set; }

        Nullable<Guid> TeamId { get; set; }

        Nullable<Guid> VirtuaMeetingParticipatorContactId { get; set; }

        Nullable<Guid> SubjectMatterConsentId { get; set; }

        Nullable<Guid> SubjectMatterId { get; set; }

        string SubjectMatterName { get; set; }

        /// <summary>
        /// A nullable bool has three states, true, false and null, so code testing these flags must
        /// decide how to treat null rather than assume it means false.
        /// </summary>
        Nullable<bool> IsAcquiredData { get; set; }

        Nullable<bool> IsRequiredData { get; set; }

        int MaxAttendees { get; set; }

        int MinAttendees { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }

        Nullable<bool> IsObjectScheduler { get; set; }   //ObjtType  ObjectScheduler - clone form job

        Nullable<bool> IsRecurring { get; set; }   //ObjtType  ObjectRecurring - clone-form job
    }

    /// <summary>
    /// Unlike IVirtualMeeting and IVirtualMeetingDetail, this interface does not extend ITime and
    /// has no group, team or contact ids. Copying between a template and a meeting can therefore
    /// carry only the members they share.
    /// </summary>
    public interface IVirtualMeetingTemplate : FenlaLin.Domain.Entities.Base.IMainSubCategoryBaseEntityBase,
        FenlaLin.Domain.Interfaces.IFlexDataRoute, FenlaLin.Domain.Interfaces.ITransitRoute,
        FenlaLin.Domain.Interfaces.ICorrelation, FenlaLin.Domain.Interfaces.ITrack,
        FenlaLin.Domain.Interfaces.IMassTransitRoute, FenlaLin.Domain.Models.ModelCollection.ITransactionStatus,
        FenlaLin.Domain.Interfaces.IStateFul, FenlaLin.Domain.Interfaces.IApprobationBase,
        FenlaLin.Domain.Interfaces.IDataSynchronization, FenlaLin.Domain.Interfaces.IVersion,
        FenlaLin.Domain.Interfaces.IUserBase, FenlaLin.Domain.Interfaces.IEmployeeBase
    {
        Nullable<long> SubcategoryTypeId { get; set; }

        Nullable<Guid> OwnerConsentId { get; set; }

        Nullable<Guid> OwnerId { get; set; }

        Nullable<Guid> SubjectMatterConsentId { get; set; }

        Nullable<Guid> SubjectMatterId { get; set; }

        string SubjectMatterName { get; set; }

        int MaxAttendees { get; set; }

        int MinAttendees { get; set; }

        string Icon { get; set; }

        InfographicType Infographic { get; set; }
    }
    #endregion 
}
