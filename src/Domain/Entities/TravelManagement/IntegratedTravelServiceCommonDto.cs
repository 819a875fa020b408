/*
 * Full two-way transfer shape of an integrated travel service: the inherited scalar columns plus a
 * short DTO for every navigation of IntegratedTravelServiceCommon.
 */
using AutoMapper;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.TravelManagement
{
	/// <summary>
	/// With ReverseMap, AutoMapper maps entity to DTO and back. Each property here matches an
	/// entity navigation by name, and the interface-typed navigations need their own maps to and
	/// from these short DTOs.
	/// </summary>
	[AutoMap(typeof(IntegratedTravelServiceCommon), ReverseMap = true)]
	public class IntegratedTravelServiceCommonDto : IntegratedTravelServiceCommonBase
	{

		public SubCategoryCoreShortDto SubcategoryType { get; set; }
		public SubCategoryCoreShortDto SubCategory { get; set; }

		/// <summary>
		/// Zone, Seller and the properties that follow are concrete short DTO types here, whereas
		/// the entity types them as interfaces.
		/// </summary>
		public ZoneCommonShortDto Zone { get; set; }
		public SellerCommonShortDto Seller { get; set; }

		public PrivacyPolicyCommonShortDto PrivacyPolicy { get; set; }
		public ConsentCommonShortDto ProposerConsent { get; set; }
		public ConsentCommonShortDto TransactionConsent { get; set; }
		public ConsentCommonShortDto ObjectConsent { get; set; }
		public ActionCommonShortDto Action { get; set; }
		public EventCommonShortDto Event { get; set; }
		public ActivityCommonShortDto Activity { get; set; }
		public ContractCommonShortDto Contract { get; set; }
		public StatusCommonShortDto CurrentStatus { get; set; }
		public CommStatusCommonShortDto CurrentCommStatus { get; set; }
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
