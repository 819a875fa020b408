/*
 * Defines the player game segment record in three shapes on top of PlayerGameSegmentCommonBase.
 * The entity subclass adds navigation properties, and a ForeignKey attribute ties each one to a
 * named key property. The DTO subclass repeats the same navigation names, but each holds a short
 * DTO of the related record instead of the related entity. Because the names match, a name-based
 * mapper can pair every entity navigation with its DTO counterpart. The short DTO and model
 * subclasses add nothing, so they carry only the inherited members.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Diagnostics.CodeAnalysis;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.ClientManagement;
using FenlaLin.Domain.Entities.ClientManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.SportsManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;

namespace FenlaLin.Domain.Entities.SportsManagement
{
    /// <summary>
    /// Each ForeignKey attribute names its key property as a plain string, so the compiler does not
    /// catch a mismatch. Renaming a key property without updating the string here breaks the
    /// relation.
    /// </summary>
    public class PlayerGameSegmentCommon : PlayerGameSegmentCommonBase, IMainSubCategoryBaseEntity
    {
        /// <summary>
        /// The null! initializer only silences nullable warnings. At runtime every navigation in
        /// this class starts as null and stays null until something assigns or loads it, so reading
        /// one that was never loaded throws NullReferenceException.
        /// </summary>
        [ForeignKey("SubCategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; } = null!;
        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; } = null!;

        [ForeignKey("GameId")]
        public IGame Game { get; set; } = null!;
        [ForeignKey("TeamId")]
        public IGameTeam Team { get; set; } = null!;
        [ForeignKey("GamePlayerId")]
        public IGamePlayer GamePlayer { get; set; } = null!;

        // Navigation properties (Role, Certification & Other Links)
        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; } = null!;
        /// <summary>
        /// The three consent navigations share the IConsent type but each uses its own key. One
        /// segment can therefore point to three different consent records, or to the same record
        /// three times.
        /// </summary>
        [ForeignKey("ProposerConsentId")]
        public IConsent ProposerConsent { get; set; } = null!;
        [ForeignKey("TransactionConsentId")]
        public IConsent TransactionConsent { get; set; } = null!;
        [ForeignKey("ObjectConsentId")]
        public IConsent ObjectConsent { get; set; } = null!;

        // Navigation					
        [ForeignKey("ActionId")]
        public IAction Action { get; set; } = null!;
        [ForeignKey("EventId")]
        public IEvent Event { get; set; } = null!;
        [ForeignKey("ActivityId")]
        public IActivity Activity { get; set; } = null!;
        [ForeignKey("ContractId")]
        public IContract Contract { get; set; } = null!;

        [ForeignKey("CurrentStatusId")]
        public IStatus CurrentStatus { get; set; } = null!;
        [ForeignKey("CurrentCommStatusId")]
        public ICommStatus CurrentCommStatus { get; set; } = null!;

        /// <summary>
        /// Approval is recorded through two independent keys, one for an employee and one for an
        /// employer. Nothing in this class requires that only one of them be set.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; } = null!;
        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; } = null!;

        // Navigation
        [ForeignKey("CreatedByUserId")]
        public IUser CreatedByUser { get; set; } = null!;
        [ForeignKey("ModifiedByUserId")]
        public IUser ModifiedByUser { get; set; } = null!;

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; } = null!;
        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; } = null!;

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; } = null!;
        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; } = null!;
    }
	
	/// <summary>
	/// Mirrors the entity's navigation names one for one, with a short DTO in place of each related
	/// entity. A navigation added to PlayerGameSegmentCommon needs a matching property here to be
	/// carried across.
	/// </summary>
	public class PlayerGameSegmentCommonDto : PlayerGameSegmentCommonBase
	{
        public SubCategoryCoreShortDto SubcategoryType { get; set; } = null!;
        public SubCategoryCoreShortDto SubCategory { get; set; } = null!;

        public GameCommonShortDto Game { get; set; } = null!;
        public GameTeamCommonShortDto Team { get; set; } = null!;
        public GamePlayerCommonShortDto GamePlayer { get; set; } = null!;

        /// <summary>
        /// UserManagement, StateManagement and EmployeeManagement are imported in this file only
        /// through their Interface namespaces. Their short DTO types are therefore written with the
        /// full namespace.
        /// </summary>
        public FenlaLin.Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; } = null!;
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ProposerConsent { get; set; } = null!;
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto TransactionConsent { get; set; } = null!;
        public FenlaLin.Domain.Entities.CategoryManagement.ConsentCommonShortDto ObjectConsent { get; set; } = null!;
        public FenlaLin.Domain.Entities.StateManagement.ActionCommonShortDto Action { get; set; } = null!;
        public FenlaLin.Domain.Entities.StateManagement.EventCommonShortDto Event { get; set; } = null!;
        public FenlaLin.Domain.Entities.StateManagement.ActivityCommonShortDto Activity { get; set; } = null!;
        public FenlaLin.Domain.Entities.StateManagement.ContractCommonShortDto Contract { get; set; } = null!;

        public FenlaLin.Domain.Entities.StateManagement.StatusCommonShortDto CurrentStatus { get; set; } = null!;
        public FenlaLin.Domain.Entities.StateManagement.CommStatusCommonShortDto CurrentCommStatus { get; set; } = null!;

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ApprovedByEmployee { get; set; } = null!;
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ApprovedByEmployer { get; set; } = null!;

        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto CreatedByUser { get; set; } = null!;
        public FenlaLin.Domain.Entities.UserManagement.UserCommonShortDto ModifiedByUser { get; set; } = null!;

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto CreatedByEmployee { get; set; } = null!;
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto CreatedByEmployer { get; set; } = null!;

        public FenlaLin.Domain.Entities.EmployeeManagement.EmployeeCommonShortDto ModifiedByEmployee { get; set; } = null!;
        public FenlaLin.Domain.Entities.EmployeeManagement.EmployerCommonShortDto ModifiedByEmployer { get; set; } = null!;
    }

    /// <summary>
    /// Declares no members of its own. It carries exactly what PlayerGameSegmentCommonBase
    /// declares, with none of the navigations above.
    /// </summary>
    public class PlayerGameSegmentCommonShortDto : PlayerGameSegmentCommonBase
	{
	}
	
    /// <summary>
    /// Like the short DTO, it adds nothing to the base class.
    /// </summary>
    public class PlayerGameSegmentCommonModel : PlayerGameSegmentCommonBase
	{
	}
}
