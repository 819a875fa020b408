/*
 * Makes the travel pool a concrete entity by adding navigation properties for its reference ids,
 * each tied to its key property through a ForeignKey attribute. Most navigations are typed by
 * interfaces such as IConsent, IStatus or IEmployee; only the two subcategory links use the
 * concrete SubCategoryCore. Every navigation is initialized with default!, which silences the
 * nullable warning but leaves the property null until the related row is loaded or assigned.
 */
using System;
using System.Linq;


using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

using NpgsqlTypes;

using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;


namespace FenlaLin.Domain.Entities.PoolManagement
{
    /// <summary>
    /// Class that represent the TravelPoolCommon Enity/Table
    /// <para>Data Transfer Object (DTO) is a design pattern that is used to transfer data between software applications or subsystems</para> 
    /// <para>Transfer object is often used in conjunction with data access objects to retrieve data from a database</para> 
    /// </summary>
    /// <seealso cref="https://en.wikipedia.org/wiki/Data_transfer_object"/>
    public class TravelPoolCommon : TravelPoolCommonBase
    {
        //--
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; } = default!;

        /// <summary>
        /// SubCategory and SubcategoryType share the type SubCategoryCore, and only the ForeignKey
        /// name decides which id each one follows, so swapping the two strings would swap the
        /// links.
        /// </summary>
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; } = default!;

        /// <summary>
        /// ForeignKey strings must match the key property names exactly, TravelRouteId here; the
        /// compiler does not check them, so renaming an id in TravelPoolCommonBase requires
        /// changing the matching string as well.
        /// </summary>
        [ForeignKey("TravelRouteId")]
        public ITravelRoute TravelRoute { get; set; } = default!;

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; } = default!;

        //--
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; } = default!;

        /// <summary>
        /// The three consent navigations share IConsent and are distinguished only by their key
        /// names.
        /// </summary>
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; } = default!;

        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; } = default!;


        //--
        [ForeignKey("ActionId")]
        public IAction Action { get; set; } = default!;

        [ForeignKey("EventId")]
        public IEvent Event { get; set; } = default!;

        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; } = default!;

        [ForeignKey("ContractId")]
        public IContract Contract { get; set; } = default!;

        /// <summary>
        /// CurrentStatus and CurrentCommStatus follow the status ids in the base, whereas
        /// CurrentState is a plain int with no navigation.
        /// </summary>
        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; } = default!;

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; } = default!;


        //--
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; } = default!;

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; } = default!;


        //--
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; } = default!;

        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; } = default!;

        /// <summary>
        /// Creator and modifier each have three navigations, user, employee and employer, on
        /// separate keys, so any one of them may be null while the others are set.
        /// </summary>
        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; } = default!;

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; } = default!;

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; } = default!;

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; } = default!;
    }
}
