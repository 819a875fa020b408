/*
 * Declares the read-write property contract for an employee-role record that ties together
 * optional employer, employee, group and role IDs. It also holds an employee number, an image
 * path, an icon, an infographic and a privacy policy ID.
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
    public interface IEmployeeRole : IMainSubCategoryBaseEntityBase<Guid>, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, ITime, IFlexDataRoute, ITransitRoute, ICorrelation, ITrack, IMassTransitRoute, ITransactionStatus, IStateFul, IApprobationBase, IDataSynchronization, IVersion, IEmployeeBase
    {
        new long? SubcategoryTypeId { get; set; }
        /// <summary>
        /// This is a non-nullable int, so an unset employee number reads 0 rather than null.
        /// </summary>
        int EmployeeNo { get; set; }
        Guid? EmployerId { get; set; }
        Guid? EmployeeId { get; set; }
        Guid? GroupId { get; set; }
        Guid? RoleId { get; set; }      
        string? ImagePath { get; set; }
        string? Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
