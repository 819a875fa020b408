/*
 * Gives a roadway record the same three shapes as the railway types, built on RoadwayCommonBase.
 * RoadwayCommonDto adds a short DTO for each relation, named like the navigation properties of
 * RoadwayCommon. RoadwayCommonShortDto and RoadwayCommonModel carry only what the base declares:
 * times, geometry, routing, state and synchronization fields.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Reflection.Emit;
using System.Text.Json;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;
using Action = FenlaLin.Domain.Entities.StateManagement.Interface.IAction;
using Event = FenlaLin.Domain.Entities.StateManagement.Interface.IEvent;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    /// <summary>
    /// Where the entity holds interface-typed navigations, this DTO holds concrete short DTO types,
    /// which a serializer such as System.Text.Json can construct when reading. The inherited scalar
    /// keys, like ActionId, stay alongside each nested object.
    /// </summary>
    public class RoadwayCommonDto : RoadwayCommonBase
    {
        public Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }
        public Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
        public Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }
        public Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }
        public Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }
        public Entities.StateManagement.ActionCommonShortDto Action { get; set; }
        public Entities.StateManagement.EventCommonShortDto Event { get; set; }
        public Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }
        public Entities.StateManagement.ContractCommonShortDto Contract { get; set; }
        /// <summary>
        /// CurrentStatus and CurrentCommStatus are separate short DTOs, matching the separate
        /// CurrentStatusId and CurrentCommStatusId keys on the base.
        /// </summary>
        public Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        public Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }
        public Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
        public Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }
        public Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// With no members of its own, it holds only the base fields, so each related record appears
    /// just as its id.
    /// </summary>
    public class RoadwayCommonShortDto : RoadwayCommonBase
    {
    }

    public class RoadwayCommonModel : RoadwayCommonBase
    {
    }
}
