/*
 * Gives the action communication-status record a transfer shape. It inherits every scalar field of
 * ActionCommStatusCommonBase and replaces the entity's navigation references with short DTO
 * objects of the same names. All of these extra properties are NotMapped, so EF Core maps none of
 * them to columns or relationships. They hold data only when code fills them in.
 */
using FenlaLin.Domain.Entities;

using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;



namespace FenlaLin.Domain.Entities.CommunicationManagement
{
    /// <summary>
    /// Derives from the base rather than from ActionCommStatusCommon. It therefore has the key ids
    /// but none of the entity's interface-typed navigations, and it declares no constructor or
    /// method.
    /// </summary>
    public class ActionCommStatusCommonDto :ActionCommStatusCommonBase

    {
        #region //// CONSTRUCTOR ////
        #endregion //// CONSTRUCTOR ////
        #region //// PROPERTY ////
        

        /// <summary>
        /// SubcategoryType and SubCategory both use SubCategoryCoreShortDto, mirroring the entity's
        /// two SubCategoryCore references.
        /// </summary>
        [NotMapped]
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }
        
        [NotMapped]
        public SubCategoryCoreShortDto? SubCategory { get; set; }

        
        /// <summary>
        /// CommStatus and CurrentCommStatus share CommStatusCommonShortDto but correspond to
        /// different ids: CommStatusId and CurrentCommStatusId.
        /// </summary>
        [NotMapped]
        public CommStatusCommonShortDto? CommStatus { get; set; }

        
        [NotMapped]
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        
        [NotMapped]
        public ConsentCommonShortDto? ProposerConsent { get; set; }

        
        [NotMapped]
        public ConsentCommonShortDto? TransactionConsent { get; set; }

        
        [NotMapped]
        public ConsentCommonShortDto? ObjectConsent { get; set; }

        
        [NotMapped]
        public ActionCommonShortDto? Action { get; set; }

        
        [NotMapped]
        public EventCommonShortDto? Event { get; set; }

        
        [NotMapped]
        public ActivityCommonShortDto? Activity { get; set; }

        
        [NotMapped]
        public ContractCommonShortDto? Contract { get; set; }

        
        [NotMapped]
        public StatusCommonShortDto? CurrentStatus { get; set; }

        
        [NotMapped]
        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        
        [NotMapped]
        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        
        [NotMapped]
        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        
        [NotMapped]
        public UserCommonShortDto? CreatedByUser { get; set; }

        
        [NotMapped]
        public UserCommonShortDto? ModifiedByUser { get; set; }
        
        [NotMapped]
        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        
        [NotMapped]
        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        
        [NotMapped]
        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        
        [NotMapped]
        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
        #endregion //// PROPERTY ////

        #region //// FUNCTION ////
        #endregion //// FUNCTION ////
    }
}
