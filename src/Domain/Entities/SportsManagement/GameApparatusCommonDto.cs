/*
 * Gives a game apparatus record in read form. It inherits every member of GameApparatusCommonBase
 * and adds one property for each related record. Each of those properties is typed as that
 * record's short DTO, not as an entity or interface. Callers get subcategories, consents, linking
 * keys, privacy policy, workflow state, approval and audit parties as nested objects in one
 * instance. The class holds no logic and no attributes, so each nested value is only as complete
 * as the code that fills it.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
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
    public class GameApparatusCommonDto : GameApparatusCommonBase
    {
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }
        public ConsentCommonShortDto ApparatusConsent { get; set; }

        public LinkingKeyCommonShortDto LinkIn { get; set; }
        public LinkingKeyCommonShortDto LinkOut { get; set; }
        public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } 

        /// <summary>
        /// ProposerConsent, TransactionConsent and ObjectConsent all use ConsentCommonShortDto, so
        /// only the property name tells which consent role a value plays.
        /// </summary>
        public ConsentCommonShortDto ProposerConsent { get; set; }

        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; } 

        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; } 

        public ActivityCommonShortDto Activity { get; set; } 

        public ContractCommonShortDto Contract { get; set; } 

        public StatusCommonShortDto CurrentStatus { get; set; } 

        public CommStatusCommonShortDto CurrentCommStatus { get; set; } 

        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; } 

        /// <summary>
        /// Creator and modifier each appear as a user, an employee and an employer property; these
        /// are set independently, so any combination may be filled or left null.
        /// </summary>
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; } 



    }
}
