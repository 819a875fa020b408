/*
 * Defines the stored freight-transport record and the shapes used to pass it around.
 * FreightTransportCommon adds navigation properties on top of FreightTransportCommonBase. Each
 * navigation is tied by a ForeignKey attribute to the key property whose name the attribute's
 * string gives. FreightTransportCommonDto carries the same relationships, with each related item
 * typed as a short DTO in place of the entity interface. The short DTO and the model declare
 * nothing of their own, so they hold only what the shared base defines.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq.Expressions;
using Microsoft.EntityFrameworkCore;
using NetTopologySuite.Geometries;
using System.Diagnostics;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Enums;
using FenlaLin.Extensions;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.DiaryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.FreightManagement.Interface;
using FenlaLin.Domain.Entities.ProjectManagement.Interface;
using FenlaLin.Domain.Entities.TransportManagement.Interface;
using FenlaLin.Domain.Entities.UiManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CompanyManagement.Interface;
using FenlaLin.Domain.Entities.HireManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.ProjectManagement;
using FenlaLin.Domain.Entities.DiaryManagement;
using FenlaLin.Domain.Entities.TransportManagement;
using FenlaLin.Domain.Entities.CompanyManagement;
using FenlaLin.Domain.Entities.HireManagement;
using FenlaLin.Domain.Entities.UiManagement;
using FenlaLin.Domain.Entities.StateManagement;

namespace FenlaLin.Domain.Entities.FreightManagement
{
    /// <summary>
    /// Entity type that adds navigations to the base. EF Core looks up each ForeignKey string by
    /// name when the model is built. If a key property is renamed without updating its string, that
    /// mapping no longer resolves.
    /// </summary>
    public class FreightTransportCommon : FreightTransportCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// SubcategoryType and SubCategory both point at SubCategoryCore. Only the key named in
        /// each attribute tells these two relationships apart.
        /// </summary>
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore? SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore? SubCategory { get; set; }

        [ForeignKey("TransportId")]
        public ITransport? Transport { get; set; }

        /// <summary>
        /// All four consent navigations target IConsent, and each differs from the others only by
        /// the key its attribute names. Swapping two of these strings would swap which consent each
        /// property loads.
        /// </summary>
        [ForeignKey("CarrierConsentId")]
        public IConsent? CarrierConsent { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy? PrivacyPolicy { get; set; }

        [ForeignKey("ProposerConsentId")]
        public IConsent? ProposerConsent { get; set; }

        [ForeignKey("TransactionConsentId")]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey("ObjectConsentId")]
        public IConsent? ObjectConsent { get; set; }

        [ForeignKey("ActionId")]
        public IAction? Action { get; set; }

        [ForeignKey("EventId")]
        public IEvent? Event { get; set; }

        [ForeignKey("ActivityId")]
        public IActivity? Activity { get; set; }

        [ForeignKey("ContractId")]
        public IContract? Contract { get; set; }

        [ForeignKey("CurrentStatusId")]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification are each recorded against both an employee and an
        /// employer through separate keys. Every navigation is nullable, so nothing here requires
        /// either one, or both, to be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee? ApprovedByEmployee { get; set; }

        /// <summary>
        /// The blank line below does not detach this attribute; it still applies to
        /// ApprovedByEmployer.
        /// </summary>
        [ForeignKey("ApprovedByEmployerId")]

        public IEmployer? ApprovedByEmployer { get; set; }

        /// <summary>
        /// Audit navigations track creator and modifier by user, employee and employer, six
        /// relationships in all, each independently nullable.
        /// </summary>
        [ForeignKey("CreatedByUserId")]
        public IUser? CreatedByUser { get; set; }

        [ForeignKey("ModifiedByUserId")]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Transfer shape of FreightTransportCommon. It keeps the same property names, but each related
    /// item is reduced to its ShortDto type. It does not derive from FreightTransportCommon, so
    /// none of the ForeignKey attributes apply to it.
    /// </summary>
    public class FreightTransportCommonDto : FreightTransportCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public TransportCommonShortDto? Transport { get; set; }

        public ConsentCommonShortDto? CarrierConsent { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public ActionCommonShortDto? Action { get; set; }

        public EventCommonShortDto? Event { get; set; }

        public ActivityCommonShortDto? Activity { get; set; }

        public ContractCommonShortDto? Contract { get; set; }

        public StatusCommonShortDto? CurrentStatus { get; set; }

        public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserCommonShortDto? CreatedByUser { get; set; }

        public UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Declares no members, so it carries only what FreightTransportCommonBase defines and none of
    /// the navigation properties above.
    /// </summary>
    public class FreightTransportCommonShortDto : FreightTransportCommonBase
    {
    }

    /// <summary>
    /// Also declares no members, so it holds exactly the base's properties.
    /// </summary>
    public class FreightTransportCommonModel : FreightTransportCommonBase
    {
    }
}
