/*
 * Declares the level-of-play entity and three shapes built on LevelOfPlayCommonBase: a full DTO, a
 * short DTO and a model. The entity adds navigations for sub-categories, the playing skill,
 * privacy policy, consents, state-management records and the user, employee and employer audit
 * trail. Each is tied by ForeignKey(nameof(...)) to a key property inherited from its base
 * classes, so key renames are caught at compile time. The full DTO repeats those names as nullable
 * short DTOs, exposing one summary level per related record, while the short DTO and model add
 * nothing.
 */
namespace FenlaLin.Domain.Entities.SportsManagement
{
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
    using FenlaLin.Domain.Entities.EmployeeManagement;
    using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
    using FenlaLin.Domain.Entities.ProfessionManagement;
    using FenlaLin.Domain.Entities.ProfessionManagement.Interface;
    using FenlaLin.Domain.Entities.SportsManagement.Interface;
    using FenlaLin.Domain.Entities.StateManagement;
    using FenlaLin.Domain.Entities.StateManagement.Interface;
    using FenlaLin.Domain.Entities.UserManagement;
    using FenlaLin.Domain.Entities.UserManagement.Interface;
    using FenlaLin.Domain.Enums;
    using FenlaLin.Domain.Interfaces;
    using FenlaLin.Domain.Models.CommonConstants;
    using FenlaLin.Domain.Models.ModelCollection;
    using Melvolin.Resource.Attributes;

    /// <summary>   A level of play.  </summary>

    public class LevelOfPlayCommon : LevelOfPlayCommonBase, IMainSubCategoryBaseEntity
    {
        #region Foreign Keys

        #region ModelReference
        
        /// <summary>
        /// Writing ? before the name, as in SubCategoryCore ?SubcategoryType, still marks the type
        /// as nullable, and the spacing changes nothing. This navigation binds to the long-typed
        /// SubcategoryTypeId declared in LevelOfPlayCommonBase.
        /// </summary>
        [ForeignKey(nameof(SubcategoryTypeId)), Computed]
        public SubCategoryCore ?SubcategoryType { get; set; }

        /// <summary>
        /// Has the same SubCategoryCore type as SubcategoryType but is bound to SubcategoryId, so
        /// the two may resolve to different rows.
        /// </summary>
        [ForeignKey(nameof(SubcategoryId)), Computed]
        public SubCategoryCore ?SubCategory { get; set; }

        /// <summary>
        /// Resolves PlayingSkillId, which the base marks with Reference(typeof(SkillCommon)).
        /// PlayingSkill and Contract are the navigations here that carry Dependency and Parent.
        /// </summary>
        [ForeignKey(nameof(PlayingSkillId)), Computed, Ignore, Dependency, Parent(typeof(ISkill))]
        public ISkill? PlayingSkill { get; set; }

        /// <summary>
        /// Declared without ?, unlike every other navigation in this class.
        /// </summary>
        [ForeignKey(nameof(PrivacyPolicyId)), Computed]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

        [ForeignKey(nameof(ProposerConsentId)), Computed]
        public IConsent? ProposerConsent { get; set; }


        [ForeignKey(nameof(TransactionConsentId)), Computed]
        public IConsent? TransactionConsent { get; set; }

        [ForeignKey(nameof(ObjectConsentId)), Computed]
        public IConsent? ObjectConsent { get; set; }

        /// <summary>
        /// IAction, IContract, IStatus and ICommStatus resolve through the imported
        /// StateManagement.Interface namespace, while Event and Activity spell out that same
        /// namespace. Both forms name identical types.
        /// </summary>
        [ForeignKey(nameof(ActionId)), Computed]
        public IAction? Action { get; set; }

        [ForeignKey(nameof(EventId)), Computed]
        public StateManagement.Interface.IEvent? Event { get; set; }

        [ForeignKey(nameof(ActivityId)), Computed]
        public StateManagement.Interface.IActivity? Activity { get; set; }

        [ForeignKey(nameof(ContractId)), Computed, Ignore, Dependency, Parent(typeof(IContract))]
        public IContract? Contract { get; set; }

        [ForeignKey(nameof(CurrentStatusId)), Computed, Ignore]
        public IStatus? CurrentStatus { get; set; }

        [ForeignKey(nameof(CurrentCommStatusId)), Computed, Ignore]
        public ICommStatus? CurrentCommStatus { get; set; }

        /// <summary>
        /// Approval, creation and modification each pair an employee navigation with an employer
        /// one. All six carry Ignore, while the two user navigations among them do not.
        /// </summary>
        [ForeignKey(nameof(ApprovedByEmployeeId)), Computed, Ignore]
        public IEmployee? ApprovedByEmployee { get; set; }

        [ForeignKey(nameof(ApprovedByEmployerId)), Computed, Ignore]
        public IEmployer? ApprovedByEmployer { get; set; }

        [ForeignKey(nameof(CreatedByUserId)), Computed]
        public IUser? CreatedByUser { get; set; }

        [ForeignKey(nameof(ModifiedByUserId)), Computed]
        public IUser? ModifiedByUser { get; set; }

        [ForeignKey(nameof(CreatedByEmployeeId)), Computed, Ignore]
        public IEmployee? CreatedByEmployee { get; set; }

        [ForeignKey(nameof(CreatedByEmployerId)), Computed, Ignore]
        public IEmployer? CreatedByEmployer { get; set; }

        [ForeignKey(nameof(ModifiedByEmployeeId)), Computed, Ignore]
        public IEmployee? ModifiedByEmployee { get; set; }

        [ForeignKey(nameof(ModifiedByEmployerId)), Computed, Ignore]
        public IEmployer? ModifiedByEmployer { get; set; }

        #endregion ModelReference
        #endregion Foreign Keys
    }

    /// <summary>   A level of play DTO. </summary>

    public class LevelOfPlayCommonDto : LevelOfPlayCommonBase
    {
        /// <summary>
        /// Derives from the base, not the entity, so these short-DTO properties don't collide with
        /// the entity's interface-typed navigations. Their names match the entity's one for one.
        /// </summary>
        public SubCategoryCoreShortDto ?SubcategoryType { get; set; }

        public SubCategoryCoreShortDto ?SubCategory { get; set; }

        /// <summary>
        /// PlayingSkill is the one navigation this DTO has that GameVenueFacilityCommonDto lacks.
        /// That DTO instead carries Game, FacilityConsent, LinkIn and LinkOut.
        /// </summary>
        public SkillCommonShortDto? PlayingSkill { get; set; }
        
        public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

        public ConsentCommonShortDto? ProposerConsent { get; set; }

        public ConsentCommonShortDto? TransactionConsent { get; set; }

        public ConsentCommonShortDto? ObjectConsent { get; set; }

        /// <summary>
        /// Prefixes such as StateManagement. and EmployeeManagement. repeat namespaces that are
        /// already imported, but they resolve to the same short-DTO types.
        /// </summary>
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

    /// <summary>   A level of play short DTO. </summary>

    public class LevelOfPlayCommonShortDto: LevelOfPlayCommonBase
    {
    }

    /// <summary>   A level of play model. </summary>

    [Class(HelpTextUrl = CommonConstant.HELP_TEXT_URL + nameof(LevelOfPlayCommonModel))]
  
    public class LevelOfPlayCommonModel: LevelOfPlayCommonBase
    {
    }
}
