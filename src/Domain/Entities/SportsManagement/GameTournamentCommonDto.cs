/*
 * Shapes a tournament record for transfer. Each navigation on GameTournamentCommon becomes a
 * nullable short DTO with the same name. Since it derives from GameTournamentCommonBase, it also
 * carries every scalar column, including EntityKey, the database-generated numbers and the jsonb
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.SportsManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;


namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameTournamentCommonDto : GameTournamentCommonBase
    {
        #region New Key Dto Navigations
        #region Foreign Key Dto Navigations
        public CategoryManagement.SubCategoryCoreShortDto? SubcategoryType { get; set; }
        public CategoryManagement.SubCategoryCoreShortDto? SubCategory { get; set; }
        #endregion Foreign Key Dto Navigations
        #region Interface Navigations
        /// <summary>
        /// LinkIn and LinkOut appear only on the tournament DTOs, matching the entity's ILinkingKey
        /// navigations.
        /// </summary>
        public BucketManager.LinkingKeyCommonShortDto? LinkIn { get; set; }
        public BucketManager.LinkingKeyCommonShortDto? LinkOut { get; set; }
        public UserManagement.PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ProposerConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? TransactionConsent { get; set; }
        public CategoryManagement.ConsentCommonShortDto? ObjectConsent { get; set; }
        public StateManagement.ActionCommonShortDto? Action { get; set; }
        public StateManagement.EventCommonShortDto? Event { get; set; }
        public StateManagement.ActivityCommonShortDto? Activity { get; set; }
        public StateManagement.ContractCommonShortDto? Contract { get; set; }
        public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }
        public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }
        /// <summary>
        /// The user creator and modifier sit alongside the employee and employer ones, matching the
        /// three-way audit on the entity.
        /// </summary>
        public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }
        public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }
        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }
        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }

        #endregion Interface Navigations
        #endregion New Key Dto Navigations
    }

    /// <summary>
    /// Adds nothing to the base, so despite the name it still carries every scalar column,
    /// including Route and ExtendedData, and leaves out only the navigations.
    /// </summary>
    public class GameTournamentCommonShortDto : GameTournamentCommonBase
    {
    }
}
