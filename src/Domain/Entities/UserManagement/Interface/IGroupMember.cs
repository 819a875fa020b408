/*
 * Declares the read-write property contract for a group member record, built on IUserBase and the
 * shared base contracts. It adds optional contact and employee IDs, minimum and maximum attendee
 * counts, and image, icon, infographic and privacy policy members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.UserManagement.Interface
{
    public interface IGroupMember : IUserBase, IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        Guid? ContactId { get; set; }
        new long? SubcategoryTypeId { get; set; }
        Guid? EmployeeId { get; set; }
        /// <summary>
        /// These are plain ints, and the contract itself does not require MinAttendees to be at
        /// most MaxAttendees.
        /// </summary>
        int MaxAttendees { get; set; }
        int MinAttendees { get; set; }
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
