/*
 * Maps the railway entity for Entity Framework Core. On top of RailwayCommonBase it declares one
 * navigation property per relation, each tied by a ForeignKey attribute to the key property it
 * names, such as ActionId for Action. Apart from the two subcategory links, the related types are
 * interfaces rather than concrete entities. The link rests only on the attribute's string, so
 * renaming a key property means editing the matching string by hand.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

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
    /// Besides the base, implements IMainSubCategoryBaseEntity both plainly and with
    /// SubCategoryCore and Guid as type arguments. SubCategoryCore is the same type the two
    /// subcategory navigations below point to.
    /// </summary>
    public class RailwayCommon : RailwayCommonBase, IMainSubCategoryBaseEntity, IMainSubCategoryBaseEntity<Entities.CategoryManagement.SubCategoryCore, Guid>
    {        
        /// <summary>
        /// SubcategoryType and SubCategory both target SubCategoryCore but through different key
        /// properties, so one row can link two different subcategories.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public Entities.CategoryManagement.SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public Entities.CategoryManagement.SubCategoryCore SubCategory { get; set; }
      
        [ForeignKey("PrivacyPolicyId")]
        public Entities.UserManagement.Interface.IPrivacyPolicy PrivacyPolicy { get; set; }

        /// <summary>
        /// The three consent links share one interface type and are told apart only by the key
        /// property each attribute names.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public Entities.CategoryManagement.Interface.IConsent ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public Entities.CategoryManagement.Interface.IConsent TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public Entities.CategoryManagement.Interface.IConsent ObjectConsent { get; set; }

        /// <summary>
        /// Entity Framework Core fills a navigation only when the related row is loaded, so a key
        /// like ActionId can hold a value while its navigation is still null.
        /// </summary>
        [ForeignKey("ActionId")]
        public Entities.StateManagement.Interface.IAction Action { get; set; }

        [ForeignKey("EventId")]
        public Entities.StateManagement.Interface.IEvent Event { get; set; }

        [ForeignKey("ActivityId")]
        public Entities.StateManagement.Interface.IActivity Activity { get; set; }

        [ForeignKey("ContractId")]
        public Entities.StateManagement.Interface.IContract Contract { get; set; }        

        [ForeignKey("CurrentStatusId")]
        public Entities.StateManagement.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public Entities.StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        [ForeignKey("ApprovedByEmployeeId")]
        public Entities.EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public Entities.EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByUserId")]
        public Entities.UserManagement.Interface.IUser CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public Entities.UserManagement.Interface.IUser ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public Entities.EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public Entities.EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public Entities.EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public Entities.EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }

    }
}
