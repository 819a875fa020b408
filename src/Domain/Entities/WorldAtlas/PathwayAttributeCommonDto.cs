/*
 * Carries a pathway attribute's scalar columns from PathwayAttributeCommonBase together with
 * compact short-DTO views of its related records. Its 22 nested properties match
 * PathwayAttributeCommon's navigations one for one by name. They carry no [ForeignKey] attributes,
 * and the class does not implement IMainSubCategoryBaseEntity. The ids, such as PrivacyPolicyId,
 * still come from the base, so a consumer gets both the key and, where set, its summary.
 */
using FenlaLin.Domain.Entities.BucketManager;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.UserManagement;

namespace FenlaLin.Domain.Entities.WorldAtlas;

public class PathwayAttributeCommonDto : PathwayAttributeCommonBase
{
	#region SubCategory

	/// <summary>
	/// Nothing here ties a nested view to its inherited id, so the two can disagree if only one of
	/// them is set.
	/// </summary>
	public SubCategoryCoreShortDto? SubcategoryType { get; set; }

	public SubCategoryCoreShortDto? SubCategory { get; set; }

	#endregion SubCategory

	#region --Negotiation-Bucket--

	public LinkingKeyCommonShortDto? LinkIn { get; set; }

	public LinkingKeyCommonShortDto? LinkOut { get; set; }

	#endregion --Bucket--


	#region --Affiliation--

	#region -- Transaction Terms--

	public PrivacyPolicyCommonShortDto? PrivacyPolicy { get; set; }

	#endregion -- Transaction Terms--



	#region ProposerConsent

	/// <summary>
	/// The three consent views share ConsentCommonShortDto and differ only by property name.
	/// </summary>
	public ConsentCommonShortDto? ProposerConsent { get; set; }

	#endregion ProposerConsent


	#region -- Purpose--

	#endregion -- Purpose--


	#region -- TransactionWith--

	public ConsentCommonShortDto? TransactionConsent { get; set; }

	#endregion -- TransactionWith--


	#region -- ObjectCondition--

	public ConsentCommonShortDto? ObjectConsent { get; set; }

	#endregion -- ObjectCondition--


	#region -- Time --

	#endregion -- Time --


	#region -- FlexData --

	#endregion -- FlexData --


	#region -- Route -- -- MassTransit --

	#region RequestRoute

	#endregion

	#region ResponseRoute

	/// <summary>
	/// These four views sit under ResponseRoute, matching where the base declares ActionId,
	/// EventId, ActivityId and ContractId.
	/// </summary>
	public ActionCommonShortDto? Action { get; set; }

	public EventCommonShortDto? Event { get; set; }

	public ActivityCommonShortDto? Activity { get; set; }

	public ContractCommonShortDto? Contract { get; set; }

	#endregion

	#endregion 

	#endregion --Affiliation-- 


	#region ModeShip

	#endregion ModeShip


	#region --Status --

	public StatusCommonShortDto? CurrentStatus { get; set; }
	public CommStatusCommonShortDto? CurrentCommStatus { get; set; }

	public EmployeeCommonShortDto? ApprovedByEmployee { get; set; }
	
	public EmployerCommonShortDto? ApprovedByEmployer { get; set; }

	#endregion -- Status --


	#region System Values

	public UserCommonShortDto? CreatedByUser { get; set; }

	public UserCommonShortDto? ModifiedByUser { get; set; }

	#region -- Frank Usages -- 

	public EmployeeCommonShortDto? CreatedByEmployee { get; set; }

	public EmployerCommonShortDto? CreatedByEmployer { get; set; }

	public EmployeeCommonShortDto? ModifiedByEmployee { get; set; }

	public EmployerCommonShortDto? ModifiedByEmployer { get; set; }

	#endregion -- Frank Usages --

	#endregion System Values
}
