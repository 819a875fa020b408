using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

using System;
using System.ComponentModel.DataAnnotations.Schema;

using Newtonsoft.Json;

using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.DiaryManagement
{
    /// <summary>
    /// Para almacenar la disponibilidad o cita de agendamiento de un Empleador con el Sistema o con otro Empleado o Visitante.  
    /// </summary>
    public class BusinessDiaryBookingCommon : BusinessDiaryBookingCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        ///<inheritdoc/>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; }
        ///<inheritdoc/>
		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; }
        ///<inheritdoc/>
		[ForeignKey("EmployerId")]
		public IEmployer Employer { get; set; }
        ///<inheritdoc/>
		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }
        ///<inheritdoc/>
		[ForeignKey("ProposerConsentId")]
		public IConsent ProposerConsent { get; set; }
        ///<inheritdoc/>
		[ForeignKey("TransactionConsentId")]
		public IConsent TransactionConsent { get; set; }
        ///<inheritdoc/>
		[ForeignKey("ObjectConsentId")]
		public IConsent ObjectConsent { get; set; }
        ///<inheritdoc/>
		[ForeignKey("ActionId")]
		public IAction Action { get; set; }
        ///<inheritdoc/>
		[ForeignKey("EventId")]
		public IEvent Event { get; set; }
        ///<inheritdoc/>
		[ForeignKey("ActivityId")]
		public IActivity Activity { get; set; }
        ///<inheritdoc/>
		[ForeignKey("ContractId")]
		public IContract Contract { get; set; }
        ///<inheritdoc/>
		[ForeignKey("CurrentStatusId")]
		public IStatus CurrentStatus { get; set; }
        ///<inheritdoc/>
		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus CurrentCommStatus { get; set; }
        ///<inheritdoc/>
		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee ApprovedByEmployee { get; set; }
        ///<inheritdoc/>
		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer ApprovedByEmployer { get; set; }
        ///<inheritdoc/>
		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee CreatedByEmployee { get; set; }
        ///<inheritdoc/>
		[ForeignKey("CreatedByEmployerId")]
		public IEmployer CreatedByEmployer { get; set; }
        ///<inheritdoc/>
		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee ModifiedByEmployee { get; set; }
        ///<inheritdoc/>
		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer ModifiedByEmployer { get; set; }


    }

}
