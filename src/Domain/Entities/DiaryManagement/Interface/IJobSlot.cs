/*
 * Defines the data contract for a job slot. It combines the shared entity, decision, approval,
 * schedule, status, user and employee contracts and adds messaging, location, client and
 * contractor consent, attendee limits, predecessor and successor link ids, and job-execution
 * flags. The LinkInId and LinkOutId pair with IsPredecessor and IsSuccessor to chain slots on a
 * timeline, but nothing declared here enforces how the chain is kept.
 */
using System;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement.Interface;

/// <summary>
/// This is the only contract in this group that also inherits IPrimaryDecisionBox.
/// </summary>
public interface IJobSlot :
          IMainSubCategoryBaseEntityBase<Guid>,
          INavigationAccessPath,                                      /* Navigation Access Restriction                   */
          ITransactionAffiliation,                                    /* Transaction Relationships                       */
          IProposerAffiliation,                                       /* is audit of the transaction                     */
          IPrimaryDecisionBox,
          IApprobationBase,
          IDataSynchronization,
          IScheduleDimension,
          ITransactionStatus,
          IStateFul,
          IUserBase,
          IEmployeeBase
{
    long? SubcategoryTypeId {get; set;}

    string Message       { get; set; }

    int?   MessageLingoKey {get; set;}

    bool?  IsDelivered        { get; set; }

    bool?  IsMessageRead      { get; set; }

    /// <summary>
    /// A nullable flag, so a slot that was never marked reads as null rather than false.
    /// </summary>
    bool? IsBanked {get;set;}

// Time Management

    DateTimeOffset? TimeFloat                { get; set; }

    bool?            IsShiftSlot              { get; set; }
    
// Location Management
    bool? IsApparatus { get; set; }

    bool? IsLocationTracking { get; set; }

// Client
    Guid?           ClientConsentId      { get; set; }

    Guid?           ClientId             { get; set; }

// Contractor
    Guid?           ContractorConsentId  { get; set; }

    Guid?           ContractorId         { get; set; }

//Session Management

    int MaxAttendees { get; set; }

    /// <summary>
    /// Both limits are plain ints that start at zero, and nothing here checks MinAttendees against
    /// MaxAttendees.
    /// </summary>
    int MinAttendees { get; set; }

//Timeline Schedule
    long? LinkInId        { get; set; }      //generated at origin

    bool? IsPredecessor    { get; set; }      //relationship flagged true

    bool? IsSuccessor      { get; set; }      //if child then false
    
    long? LinkOutId        { get; set; }      //generated at target 

    //Resource Schedule
    bool? IsMultitask { get; set; }

    bool? IsRemoteTask { get; set; }

    //Generic Navigation 
    string Icon { get; set; }

    InfographicType Infographic { get; set; }

    // Job Execution Information 
    bool? AutoRun   { get; set; }

    /// <summary>
    /// A non-nullable int, so it starts at zero when unset, unlike the nullable ids around it.
    /// </summary>
    int EntityConsentKey {get;set;}

    /// <summary>
    /// Nullable, giving three states (true, false, or unset), which callers must test for
    /// separately.
    /// </summary>
    bool? IsMainEntity {get;set;}

    // Privacy Policy
    Guid?  PrivacyPolicyId { get; set; }

}
