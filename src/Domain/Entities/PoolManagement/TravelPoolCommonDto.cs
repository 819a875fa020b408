/*
 * Gives the travel pool a transfer shape: it inherits every column of TravelPoolCommonBase and
 * adds, under the same 21 names as the navigations of TravelPoolCommon, a short DTO for each
 * related record in place of an entity interface. Property types use partial namespace paths such
 * as Domain.Entities.WorldAtlas, which resolve through the enclosing FenlaLin namespace, so no
 * using directives are needed for them. Each property starts as null through default!, so a
 * consumer must check it before use even though the type is non-nullable.
 */
using System;
using System.Linq;


using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;


namespace FenlaLin.Domain.Entities.PoolManagement
{
    /// <summary>
    /// <para>Data transfer object (DTO) is a design pattern that is used to transfer data between software applications or subsystems.</para> 
    /// <para>Transfer object is often used in conjunction with data access objects to retrieve data from a database.</para> 
    /// </summary>
    /// <seealso cref="https://en.wikipedia.org/wiki/Data_transfer_object"/>
    public class TravelPoolCommonDto : TravelPoolCommonBase
    {
        // Foreign properties


        public Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; } = default!;



        /// <summary>
        /// SubCategory and SubcategoryType use the same short DTO type, so only the property name
        /// tells them apart.
        /// </summary>
        public Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; } = default!;



        /// <summary>
        /// No attribute ties TravelRoute to TravelRouteId here; the DTO carries both the inherited
        /// id and this object, and nothing in the class keeps the two in agreement.
        /// </summary>
        public Domain.Entities.WorldAtlas.TravelRouteCommonShortDto TravelRoute { get; set; } = default!;



        public Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = default!;



        public Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; } = default!;



        public Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; } = default!;



        public Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; } = default!;



        public Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; } = default!;



        public Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; } = default!;



        public Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; } = default!;



        public Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; } = default!;



        /// <summary>
        /// CurrentStatus and CurrentCommStatus mirror the two status ids in the base, while
        /// CurrentState has no counterpart object.
        /// </summary>
        public Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; } = default!;



        public Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; } = default!;



        /// <summary>
        /// CreatedByUser and ModifiedByUser share UserCommonShortDto, and the employee and employer
        /// pairs below follow the same pattern, giving six audit summaries that can each be null on
        /// their own.
        /// </summary>
        public Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; } = default!;



        public Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; } = default!;
    }
}
