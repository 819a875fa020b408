/*
 * Extends PurchasePoolDetailCommonBase with a short DTO for each related record, so one object
 * carries the detail's own fields together with summaries of its subcategories, merchandise,
 * barcode, scale base, stock condition, privacy policy, consents, state records, approvers and
 * audit users, employees and employers. It declares no logic; every property is filled by whatever
 * builds the DTO. Each starts as null through default!, so consumers must expect null even though
 * the types are non-nullable. Type names use paths such as Domain.Entities.SaleManagement, which
 * resolve through the enclosing FenlaLin namespace without using directives.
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
    public class PurchasePoolDetailCommonDto : PurchasePoolDetailCommonBase
    {
        // Foreign properties


        public Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; } = default!;



        /// <summary>
        /// SubCategory and SubcategoryType share SubCategoryCoreShortDto, so only the property name
        /// tells the two links apart.
        /// </summary>
        public Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; } = default!;



        /// <summary>
        /// The four product-side records, Merchandise, Barcode, ScaleBase and StockCondition, take
        /// their short DTOs from SaleManagement, CatalogueManagement and StockManagement.
        /// </summary>
        public Domain.Entities.SaleManagement.MerchandiseCommonShortDto Merchandise { get; set; } = default!;



        public Domain.Entities.CatalogueManagement.BarcodeCoreShortDto Barcode { get; set; } = default!;



        public Domain.Entities.CatalogueManagement.ScaleBaseCoreShortDto ScaleBase { get; set; } = default!;



        public Domain.Entities.StockManagement.StockConditionCommonShortDto StockCondition { get; set; } = default!;



        public Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = default!;



        /// <summary>
        /// The three consents share ConsentCommonShortDto and are told apart only by role:
        /// proposer, transaction and object.
        /// </summary>
        public Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; } = default!;



        public Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; } = default!;



        public Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; } = default!;



        public Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; } = default!;



        public Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; } = default!;



        public Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; } = default!;



        public Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; } = default!;



        public Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; } = default!;



        public Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; } = default!;



        /// <summary>
        /// Approval is split between an employee and an employer summary, and either may be null
        /// while the other is set.
        /// </summary>
        public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; } = default!;



        /// <summary>
        /// Creation and modification are each described three ways, by user, employee and employer,
        /// which gives six audit properties that can be filled independently.
        /// </summary>
        public Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; } = default!;



        public Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; } = default!;



        public Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; } = default!;
    }
}
