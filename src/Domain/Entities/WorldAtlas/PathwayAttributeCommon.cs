/*
 * Pairs navigation properties with the foreign-key columns declared on the base classes. Each
 * [ForeignKey] string names the key property it uses, so renaming a key on the base means updating
 * the matching string here. The keys come in two kinds: long? for the subcategory type and the
 * link keys, and Guid? for the rest. All navigations are nullable and typed as interfaces or
 * SubCategoryCore.
 */
using NetTopologySuite.Geometries;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.BucketManager.Interface;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;

namespace FenlaLin.Domain.Entities.WorldAtlas;

public class PathwayAttributeCommon : PathwayAttributeCommonBase, IMainSubCategoryBaseEntity
{
    /// <summary>
    /// SubcategoryType and SubCategory both point at SubCategoryCore through different keys, so
    /// they can refer to two different subcategory rows.
    /// </summary>
    [ForeignKey("SubcategoryTypeId")]
    public SubCategoryCore? SubcategoryType { get; set; }

    [ForeignKey("SubcategoryId")]
    public SubCategoryCore? SubCategory { get; set; }

	#region --Bucket--

	/// <summary>
	/// LinkInId and LinkOutId are long? on the base, while most other keys on this entity are
	/// Guid?.
	/// </summary>
	[ForeignKey("LinkInId")]
	public ILinkingKey? LinkIn { get; set; }

	[ForeignKey("LinkOutId")]
	public ILinkingKey? LinkOut { get; set; }

	#endregion --Bucket--


	#region --Affiliation--

	#region -- Transaction Terms--

	[ForeignKey("PrivacyPolicyId")]
	public IPrivacyPolicy? PrivacyPolicy { get; set; }

	#endregion -- Transaction Terms--



	#region ProposerConsent

	/// <summary>
	/// The three IConsent navigations share one type, so only their key names (ProposerConsentId,
	/// TransactionConsentId, ObjectConsentId) keep them apart.
	/// </summary>
	[ForeignKey("ProposerConsentId")]
	public IConsent? ProposerConsent { get; set; }

	#endregion ProposerConsent


	#region -- TransactionWith--

	[ForeignKey("TransactionConsentId")]
	public IConsent? TransactionConsent { get; set; }

	#endregion -- TransactionWith--


	#region -- ObjectCondition--

	[ForeignKey("ObjectConsentId")]
	public IConsent? ObjectConsent { get; set; }

	#endregion -- ObjectCondition--


	#region -- Route --

	/// <summary>
	/// Action, Event, Activity and Contract use the keys that the base declares under its
	/// ResponseRoute region.
	/// </summary>
	[ForeignKey("ActionId")]
	public IAction? Action { get; set; }

	[ForeignKey("EventId")]
	public IEvent? Event { get; set; }

	[ForeignKey("ActivityId")]
	public IActivity? Activity { get; set; }

	[ForeignKey("ContractId")]
	public IContract? Contract { get; set; }

	#endregion -- Route --

	#endregion --Affiliation-- 

	#region --Status --
	
	[ForeignKey("CurrentStatusId")]
	public IStatus? CurrentStatus { get; set; }

	[ForeignKey("CurrentCommStatusId")]
	public ICommStatus? CurrentCommStatus { get; set; }

	[ForeignKey("ApprovedByEmployeeId")]
	public IEmployee? ApprovedByEmployee { get; set; }

	[ForeignKey("ApprovedByEmployerId")]
	public IEmployer? ApprovedByEmployer { get; set; }

	#endregion -- Status --


	#region System Values

	/// <summary>
	/// Creation and modification are each recorded three ways, by user, employee and employer, each
	/// with its own nullable key, so any of them may be empty.
	/// </summary>
	[ForeignKey("CreatedByUserId")]
	public IUser? CreatedByUser { get; set; }

	[ForeignKey("ModifiedByUserId")]
	public IUser? ModifiedByUser { get; set; }

	#region -- Frank Usages -- 

	[ForeignKey("CreatedByEmployeeId")]
	public IEmployee? CreatedByEmployee { get; set; }

	[ForeignKey("CreatedByEmployerId")]
	public IEmployer? CreatedByEmployer { get; set; }


	[ForeignKey("ModifiedByEmployeeId")]
	public IEmployee? ModifiedByEmployee { get; set; }

	[ForeignKey("ModifiedByEmployerId")]
	public IEmployer? ModifiedByEmployer { get; set; }

	#endregion -- Frank Usages --
	
	#endregion System Values

}
