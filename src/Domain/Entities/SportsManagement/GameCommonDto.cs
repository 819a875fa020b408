/*
 * Presents a game for reading. It inherits every scalar key from GameCommonBase and adds a short
 * DTO for each related record, using the same names as the navigations on GameCommon. Unlike
 * GameCommon, it has no ForeignKey attributes and uses concrete short DTO types where GameCommon
 * uses interfaces. Nothing in the class fills the nested objects.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    public class GameCommonDto : GameCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        /// <summary>
        /// Sport, AgeGroup, LevelOfPlay and NumberOfPlayer sit beside the inherited SportId,
        /// AgeGroupId, LevelOfPlayId and NumberOfPlayerId keys. The nested object and its key are
        /// set independently.
        /// </summary>
        public SportCommonShortDto Sport { get; set; }
        public AgeGroupCommonShortDto AgeGroup { get; set; }
        public LevelOfPlayCommonShortDto LevelOfPlay { get; set; }
        public NumberOfPlayerCommonShortDto NumberOfPlayer { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval and audit parties keep the entity's split into user, employee and employer
        /// properties, each filled or left null on its own.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }

        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }



    }
}
