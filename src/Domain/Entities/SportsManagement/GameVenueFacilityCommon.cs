/*
 * Defines a game-venue facility as a persisted entity, plus three shapes built on the same
 * GameVenueFacilityCommonBase: a full DTO, a short DTO and a model. The entity adds one navigation
 * for each key held on the base, and each is tied to its key by ForeignKey(nameof(...)), so a
 * renamed or missing key fails at compile time. The full DTO repeats those navigation names but
 * types each one as a nullable short DTO, which gives one summary level of every related record
 * instead of the full graph. The short DTO and the model declare no members, so they carry only
 * what the base holds.
 */
using AutoMapper;
using MassTransit;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Text.Json.Serialization;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models.CommonConstants;
using Melvolin.Resource.Attributes;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Holds navigations only. The key values they resolve live on GameVenueFacilityCommonBase, so
    /// adding a navigation here needs a key property there with the exact name passed to nameof.
    /// </summary>
    public class GameVenueFacilityCommon : GameVenueFacilityCommonBase, IMainSubCategoryBaseEntity
    {
        #region Foreign Keys

        #region ModelReference
        /// <summary>
        /// SubcategoryType and SubCategory share the SubCategoryCore type but bind to different
        /// keys. Swapping the two nameof targets would still compile and would quietly exchange
        /// which row each one returns.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId)), Computed]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey(nameof(SubcategoryId)), Computed]
        public SubCategoryCore SubCategory { get; set; }

        [ForeignKey(nameof(GameId)), Computed, Parent(typeof(IGame))]
        public IGame Game { get; set; }

        /// <summary>
        /// FacilityConsent is one of four IConsent navigations. Unlike ProposerConsent,
        /// TransactionConsent and ObjectConsent, it also carries Ignore, Dependency and Parent, so
        /// code that reads those attributes handles it apart from the other three.
        /// </summary>
        [ForeignKey(nameof(FacilityConsentId)), Computed, Ignore, Dependency, Parent(typeof(IConsent))]
        public IConsent FacilityConsent { get; set; }

        /// <summary>
        /// LinkIn and LinkOut are the only navigations in this class declared nullable, and both
        /// use ILinkingKey while binding to separate keys.
        /// </summary>
        [ForeignKey(nameof(LinkInId)), Computed]
        public ILinkingKey? LinkIn { get; set; }

        [ForeignKey(nameof(LinkOutId)), Computed]
        public ILinkingKey? LinkOut { get; set; }

        [ForeignKey(nameof(PrivacyPolicyId)), Computed]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId)), Computed]
        public IConsent ProposerConsent { get; set; }


        [ForeignKey(nameof(TransactionConsentId)), Computed]
        public IConsent TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId)), Computed]
        public IConsent ObjectConsent { get; set; }

        /// <summary>
        /// State-management types carry the StateManagement.Interface prefix because this file
        /// imports no StateManagement namespace. The prefix resolves against the enclosing
        /// FenlaLin.Domain.Entities namespace.
        /// </summary>
        [ForeignKey(nameof(ActionId)), Computed]
        public StateManagement.Interface.IAction Action { get; set; }

        [ForeignKey(nameof(EventId)), Computed]
        public StateManagement.Interface.IEvent Event { get; set; }

        [ForeignKey(nameof(ActivityId)), Computed]
        public StateManagement.Interface.IActivity Activity { get; set; }

        [ForeignKey(nameof(ContractId)), Computed, Ignore, Dependency, Parent(typeof(StateManagement.Interface.IContract))]
        public StateManagement.Interface.IContract Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId)), Computed, Ignore]
        public StateManagement.Interface.IStatus CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId)), Computed, Ignore]
        public StateManagement.Interface.ICommStatus CurrentCommStatus { get; set; }

        /// <summary>
        /// EmployeeManagement types are prefixed too, as that namespace isn't imported. Approval,
        /// creation and modification each pair an employee navigation with an employer one.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId)), Computed, Ignore]
        public EmployeeManagement.Interface.IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId)), Computed, Ignore]
        public EmployeeManagement.Interface.IEmployer ApprovedByEmployer { get; set; }

        /// <summary>
        /// The two user navigations lack Ignore, which every employee and employer audit navigation
        /// in this class carries.
        /// </summary>
        [ForeignKey(nameof(CreatedByUserId)), Computed]
        public IUser CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId)), Computed]
        public IUser ModifiedByUser { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId)), Computed, Ignore]
        public EmployeeManagement.Interface.IEmployee CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId)), Computed, Ignore]
        public EmployeeManagement.Interface.IEmployer CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId)), Computed, Ignore]
        public EmployeeManagement.Interface.IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId)), Computed, Ignore]
        public EmployeeManagement.Interface.IEmployer ModifiedByEmployer { get; set; }

        #endregion ModelReference
        #endregion Foreign Keys
    }

    /// <summary>
    /// Derives from the base, not from GameVenueFacilityCommon, so these properties don't clash
    /// with the entity's interface-typed navigations. Each name matches the entity's, member by
    /// member.
    /// </summary>
    public class GameVenueFacilityCommonDto : GameVenueFacilityCommonBase
    {
        public SubCategoryCoreShortDto? SubcategoryType { get; set; }

        public SubCategoryCoreShortDto? SubCategory { get; set; }

        public GameCommonShortDto? Game { get; set; }

        public ConsentCommonShortDto? FacilityConsent { get; set; }

        public LinkingKeyCommonShortDto? LinkIn { get; set; }

        public LinkingKeyCommonShortDto? LinkOut { get; set; }

        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        public StateManagement.ActionCommonShortDto? Action { get; set; }

        public StateManagement.EventCommonShortDto? Event { get; set; }

        public StateManagement.ActivityCommonShortDto? Activity { get; set; }

        public StateManagement.ContractCommonShortDto? Contract { get; set; }

        public StateManagement.StatusCommonShortDto? CurrentStatus { get; set; }

        public StateManagement.CommStatusCommonShortDto? CurrentCommStatus { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto? ApprovedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto? ApprovedByEmployer { get; set; }

        public UserManagement.UserCommonShortDto? CreatedByUser { get; set; }

        public UserManagement.UserCommonShortDto? ModifiedByUser { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto? CreatedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto? CreatedByEmployer { get; set; }

        public EmployeeManagement.EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

        public EmployeeManagement.EmployerCommonShortDto? ModifiedByEmployer { get; set; }
    }

    /// <summary>
    /// Adds nothing to the base, so it carries only the base's scalar and key values with no
    /// related records attached.
    /// </summary>
    public class GameVenueFacilityCommonShortDto : GameVenueFacilityCommonBase
    {
    }

    /// <summary>
    /// HelpTextUrl is a compile-time constant that joins CommonConstant.HELP_TEXT_URL with the
    /// class name, so renaming the model class changes the URL it ends in.
    /// </summary>
    [Class(HelpTextUrl = CommonConstant.HELP_TEXT_URL + nameof(GameVenueFacilityCommonModel))]

    public class GameVenueFacilityCommonModel : GameVenueFacilityCommonBase
    {
    }
}
