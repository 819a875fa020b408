using static System.Net.Mime.MediaTypeNames;
using System.ComponentModel.DataAnnotations.Schema;

namespace FenlaLin.Domain.Entities.MedicalTreatments
{
	#region Data Transfer Object (DTO) classes of database entity model class MeasurementContextCommon

	/// <summary>
	/// The complete data reflecting the properties of the entity-class: MeasurementContextCommon
	/// </summary>
	public class MeasurementContextCommonDto : MeasurementContextCommonBase
	{
		
		
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.TREATMENT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.CategoryManagement.SubCategoryCoreShortDto  SubcategoryType { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.TREATMENT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.CategoryManagement.SubCategoryCoreShortDto  SubCategory { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.CONTRACT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.UserManagement.PrivacyPolicyCommonShortDto  PrivacyPolicy { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.CONTRACT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.CategoryManagement.ConsentCommonShortDto  ProposerConsent { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.CONTRACT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.CategoryManagement.ConsentCommonShortDto  TransactionConsent { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Categories and Sub-Categories) from the name space MELVOLIN.CORE.CONTRACT; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.CategoryManagement.ConsentCommonShortDto  ObjectConsent { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.ActionCommonShortDto  Action { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.EventCommonShortDto  Event { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.ActivityCommonShortDto  Activity { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.ContractCommonShortDto  Contract { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.StatusCommonShortDto  CurrentStatus { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.StateManagement.CommStatusCommonShortDto  CurrentCommStatus { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto  ApprovedByEmployee { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by States and Sub-States) from the name space MELVOLIN.CORE.STATE; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployerCommonShortDto  ApprovedByEmployer { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.UserManagement.UserCommonShortDto  CreatedByUser { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.UserManagement.UserCommonShortDto  ModifiedByUser { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto  CreatedByEmployee { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployerCommonShortDto  CreatedByEmployer { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployeeCommonShortDto  ModifiedByEmployee { get; set; }
			
		/// <summary>
		/// Multi-Item (Described by Individuals and Companies) from the name space MELVOLIN.CORE.ADMINISTRATION; this class abstract a relation for this objects.
		/// </summary>
		public Domain.Entities.EmployeeManagement.EmployerCommonShortDto  ModifiedByEmployer { get; set; }
	}

	/// <summary>
	/// Related data is excluded from the entity-class: MeasurementContextCommon
	/// </summary>
	public class MeasurementContextCommonShortDto : MeasurementContextCommonBase {}

	/// <summary>
	/// Related data is excluded from the entity-class: MeasurementContextCommon
	/// </summary>
	public class MeasurementContextCommonModel : MeasurementContextCommonBase {}

	#endregion

}
