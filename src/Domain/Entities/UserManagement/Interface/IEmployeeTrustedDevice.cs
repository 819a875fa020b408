/*
 * Declares the read-write property contract for an employee trusted device record. It pairs an
 * optional employee ID and an employee number with a MAC address, a device verification token and
 * a verified flag, plus image, icon, infographic and privacy policy members.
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
    public interface IEmployeeTrustedDevice : IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        new long? SubcategoryTypeId { get; set; }
        Guid? EmployeeId { get; set; }
        int EmployeeNo { get; set; }
        string? MacAddress { get; set; }
        string? DeviceVerificationToken { get; set; }
        /// <summary>
        /// Nullable, so the flag can be true, false or not yet set.
        /// </summary>
        bool? IsDeviceVerified { get; set; }      
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
