/*
 * Describes a phone number shape that carries its related records as compact objects.
 * PhoneNumberCommonDto inherits the scalar columns of PhoneNumberCommonBase and adds one short DTO
 * for each related record. A caller can therefore read a linked subcategory, consent, state record
 * or author without loading the full entities. The class holds no logic, so any property the
 * mapping code leaves unset stays null.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CommunicationManagement;
using FenlaLin.Domain.Entities.CommunicationManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Models.ModelCollection;
namespace FenlaLin.Domain.Entities.CommunicationManagement
{
    public class PhoneNumberCommonDto : PhoneNumberCommonBase
    {
        /// <summary>
        /// SubcategoryType and SubCategory share the type SubCategoryCoreShortDto, so only the
        /// property name tells them apart.
        /// </summary>
        public SubCategoryCoreShortDto SubcategoryType { get; set; }
        public SubCategoryCoreShortDto SubCategory { get; set; }

        public LinkingKeyCommonShortDto PhoneNumberLinking { get; set; }

        public CourtesyTitleCommonShortDto CourtesyTitle { get; set; }
        /// <summary>
        /// Four properties share ConsentCommonShortDto, one each for owner, proposer, transaction
        /// and object. Mapping code has to pair each with its own consent, because swapping two
        /// would still compile.
        /// </summary>
        public ConsentCommonShortDto OwnerConsent { get; set; }
        public ConsentCommonShortDto ProposerConsent { get; set; }
        public ConsentCommonShortDto TransactionConsent { get; set; }
        public ConsentCommonShortDto ObjectConsent { get; set; }
        public ActionCommonShortDto Action { get; set; }
        public EventCommonShortDto Event { get; set; }
        public ActivityCommonShortDto Activity { get; set; }
        public ContractCommonShortDto Contract { get; set; }
        public StatusCommonShortDto CurrentStatus { get; set; }
        public CommStatusCommonShortDto CurrentCommStatus { get; set; }
        /// <summary>
        /// Approval and authorship are each held as an employee and employer pair, and creation and
        /// modification also have their own user properties.
        /// </summary>
        public EmployeeCommonShortDto ApprovedByEmployee { get; set; }
        public EmployerCommonShortDto ApprovedByEmployer { get; set; }
        public UserCommonShortDto CreatedByUser { get; set; }
        public UserCommonShortDto ModifiedByUser { get; set; }
        public EmployeeCommonShortDto CreatedByEmployee { get; set; }
        public EmployerCommonShortDto CreatedByEmployer { get; set; }
        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }
        public EmployerCommonShortDto ModifiedByEmployer { get; set; }
    }
}
