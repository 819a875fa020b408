using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Models.ModelCollection;
using System.ComponentModel.DataAnnotations.Schema;
using FenlaLin.Domain.Entities.Base;

namespace FenlaLin.Domain.Entities.UserManagement
{
	/// <summary>
	/// Stored role claim, adding navigations over the foreign key ids declared in the base.
	/// </summary>
	public class RoleClaimCommon : RoleClaimCommonBase, IMainSubCategoryBaseEntity<int>
	{

		#region "FK & Reverse Navigation"

		#region "Base"
		/// <summary>
		/// نوعی که برای ثبت اطلاعات ثبت میشه
		/// این نوع به فعالیت این رکورد قبل از ذخیره شدن اشاره می کند
		/// As defined by the user and entered into the system at the time of entry
		/// </summary>
		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore? SubcategoryType { get; set; }

		/// <summary>
		/// دسته بندی که کاربر مشخص می کند
		/// Used to classify user-defined records.
		/// </summary>
		[ForeignKey("SubcategoryId")]
		public SubCategoryCore? SubCategory { get; set; }


		/// <summary>
		/// Typed as an interface, so the model configuration has to map it to a concrete type
		/// before EF Core can use it.
		/// </summary>
		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy? PrivacyPolicy { get; set; }
		#endregion "Base"

		#region "States"

		/// <summary>
		/// مشخص کردن کنش(قابلیت) مربوطه
		/// </summary>
		[ForeignKey("ActionId")]
		public IAction? Action { get; set; } //Action

		/// <summary>
		/// Each navigation here pairs with the nullable id of the same name in the base; a null id
		/// leaves the navigation empty.
		/// </summary>
		[ForeignKey("EventId")]
		public IEvent? Event { get; set; } //Evnet

		[ForeignKey("ActivityId")]
		public IActivity? Activity { get; set; }

		[ForeignKey("ContractId")]
		public IContract? Contract { get; set; }

		/// <summary>
		/// وضعیت تعیین شده برای نوع این شخص اطلاعاتی که کاربر وارد می کند و رابطه انسانی وجود 
		/// دارد
		/// </summary>
		[ForeignKey("CurrentStatusId")]
		public IStatus? CurrentStatus { get; set; }

		/// <summary>
		/// The communication status is kept apart from CurrentStatus and has its own key.
		/// </summary>
		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus? CurrentCommStatus { get; set; }

		#endregion "States"

		#region "Approbation & Certification"

		/// <summary>
		/// این شخصی که تایید کرده
		/// </summary>
		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee? ApprovedByEmployee { get; set; }

		/// <summary>
		/// این شخصی که تایید کرده
		/// </summary>
		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer? ApprovedByEmployer { get; set; }

		#endregion "Approbation & Certification"

		#region "Create & Modify"

		/// <summary>
		/// Navigation والد: کاربری که این رکورد را ایجاد کرده
		/// این شخصی که در ردیف ما ثبت کرده است (وارد کرده است)
		/// در خیال ما باید ایمهل و موبایل گرفته شود توسط ایمپرز که
		/// </summary>
		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee? CreatedByEmployee { get; set; }

		/// <summary>
		/// Navigation والد: کاربری که این رکورد را ایجاد کرده
		/// این شخصی که در ردیف ما ثبت کرده است (وارد کرده است)
		/// در خیال ما باید ایمهل و موبایل گرفته شود توسط ایمپرز که
		/// </summary>
		[ForeignKey("CreatedByEmployerId")]
		public IEmployer? CreatedByEmployer { get; set; }


		/// <summary>
		/// Navigation والد: آخرین کاربری که این رکورد را ویرایش کرده
		/// </summary>
		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee? ModifiedByEmployee { get; set; }

		/// <summary>
		/// Navigation والد: آخرین کاربری که این رکورد را ویرایش کرده
		/// </summary>
		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer? ModifiedByEmployer { get; set; }

		#endregion "Create & Modify"

		#endregion "FK & Reverse Navigation"
	}
}
