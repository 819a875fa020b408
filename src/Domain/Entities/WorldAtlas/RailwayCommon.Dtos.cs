/*
 * Gives a railway record three transfer shapes built on RailwayCommonBase. RailwayCommonDto adds
 * one flattened short DTO per relation. Each is named exactly like a navigation property of the
 * RailwayCommon entity, so the two types line up property by property. RailwayCommonShortDto and
 * RailwayCommonModel declare nothing of their own and carry only the inherited fields.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics;
using System.Text.Json;
using NpgsqlTypes;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.WorldAtlas
{
    public class RailwayCommonDto : RailwayCommonBase
    {
        /// <summary>
        /// Both subcategory slots use the same short DTO type, so SubcategoryType and SubCategory
        /// are told apart only by property name.
        /// </summary>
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
        public Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }
        public Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval records an employee and an employer as separate properties. Creation and
        /// modification each record a user as well, so any one of them can be present without the
        /// others.
        /// </summary>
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
    /// With no members of its own, this shape carries no related objects at all.
    /// </summary>
    public class RailwayCommonShortDto : RailwayCommonBase
    {
    }

    public class RailwayCommonModel : RailwayCommonBase
    {
    }
}
