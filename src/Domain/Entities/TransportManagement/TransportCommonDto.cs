/*
 * Gives TransportCommonBase three transfer classes. TransportCommonDto adds short-DTO summaries of
 * related records, grouped as subcategory, consent, state, approval and user and organization
 * tracking. The short DTO and the model add nothing, so they carry only the base members.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.TransportManagement
{

    #region Dtos

    /// <summary>
    /// Has no account or sale groups, unlike the ticket DTO, so a transport summary carries no
    /// currency, payment, order or customer objects.
    /// </summary>
    public class TransportCommonDto : TransportCommonBase
    {
        #region Subcategory

        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubcategoryType { get; set; }
        public FenlaLin.Domain.Entities.CategoryManagement.SubCategoryCoreShortDto SubCategory { get; set; }


        #endregion Subcategory

        #region Consent        



        /// <summary>
        /// OwnerConsent appears alongside the proposer, transaction and object consents, giving
        /// four consent summaries where the ticket DTO has three.
        /// </summary>
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto OwnerConsent { get; set; }
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; }

        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; }

        #endregion Consent

        #region State

        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; }


        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; }

        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; }



        #endregion State   

        #region Approval    

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; }
       

        #endregion Approval

        #region UserTrackable        

        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; }

        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; }
        #endregion UserTrackable

        #region OrganizationTrackable


        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; }



        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; }

        #endregion OrganizationTrackable

    }//TransportCommonDto


    /// <summary>
    /// Adds no members, so related records appear here only as whatever keys the base declares.
    /// </summary>
    public class TransportCommonShortDto : TransportCommonBase
    {

    }//TransportCommonShortDto

    /// <summary>
    /// Adds nothing to the base, so it has the same members as TransportCommonShortDto.
    /// </summary>
    public class TransportCommonModel : TransportCommonBase
    {

    }//TransportCommonModel

    #endregion Dtos
}
