/*
 * Shapes booked-luggage data for transfer in three forms, and all three inherit the scalar fields
 * of BookedLuggageCommonBase. The full DTO adds short nested DTOs for categories, units of
 * measure, consents and state records. It also adds short DTOs for the users, employees and
 * employers who created, modified or approved the record. The short DTO and the model add nothing
 * of their own.
 */
using AutoMapper;
using System;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;

namespace FenlaLin.Domain.Entities.TravelManagement
{
	/// <summary>
	/// AutoMapper builds maps both ways between BookedLuggageCommon and this DTO, and each nested
	/// property is paired with the entity's by name, so renaming one here breaks that pairing.
	/// </summary>
	[AutoMap(typeof(BookedLuggageCommon), ReverseMap = true)]
	public class BookedLuggageCommonDto : BookedLuggageCommonBase
	{

		public SubCategoryCoreShortDto SubcategoryType { get; set; }
		public SubCategoryCoreShortDto SubCategory { get; set; }
		public UnitOfMeasurementCommonShortDto VolumeUoM { get; set; }
		public UnitOfMeasurementCommonShortDto WeightUoM { get; set; }
		public ConsentCommonShortDto TravelPlanConsent { get; set; }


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

	/// <summary>
	/// Carries only the inherited scalar fields, with no nested objects, for use where related
	/// records are not needed.
	/// </summary>
	public class BookedLuggageCommonShortDto : BookedLuggageCommonBase
	{
	}


	public class BookedLuggageCommonModel : BookedLuggageCommonBase
	{
	}
}
