/*
 * EF Core entity for an integrated travel service, stored in the IntegratedTravelService table. It
 * adds navigation properties on top of the scalar columns of IntegratedTravelServiceCommonBase.
 * Each [ForeignKey] names the scalar id property that holds the link, and that id is the column
 * that gets persisted. Only the two category navigations use a concrete type; the rest are typed
 * by interfaces from other domain areas.
 */
using AutoMapper;
using FenlaLin.Domain.Entities.WorldAtlas;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.StateManagement;
using NetTopologySuite.Geometries;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.ComponentModel.DataAnnotations;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.WorldAtlas.Interface;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;

namespace FenlaLin.Domain.Entities.TravelManagement
{

	/// <summary>
	/// Only this entity type carries the table name; the DTO and model built on the same base do
	/// not have this attribute.
	/// </summary>
	[Table("IntegratedTravelService")]
	public class IntegratedTravelServiceCommon : IntegratedTravelServiceCommonBase
		, IMainSubCategoryBaseEntity<SubCategoryCore, System.Guid>
	{

		[ForeignKey("SubcategoryTypeId")]
		public SubCategoryCore SubcategoryType { get; set; }

		[ForeignKey("SubcategoryId")]
		public SubCategoryCore SubCategory { get; set; }

		/// <summary>
		/// Zone and Seller are typed as interfaces, so the entity depends on the WorldAtlas and
		/// SaleManagement contracts rather than on their concrete classes.
		/// </summary>
		[ForeignKey("ZoneId")]
		public IZone Zone { get; set; }
		[ForeignKey("SellerId")]
		public ISeller Seller { get; set; }

		[ForeignKey("PrivacyPolicyId")]
		public IPrivacyPolicy PrivacyPolicy { get; set; }
		/// <summary>
		/// Only the consent ids gain navigations here; the base's ProposerId, TransactionId and
		/// ObjectId stay plain columns with no relationship declared in this class.
		/// </summary>
		[ForeignKey("ProposerConsentId")]
		public IConsent ProposerConsent { get; set; }
		[ForeignKey("TransactionConsentId")]
		public IConsent TransactionConsent { get; set; }
		[ForeignKey("ObjectConsentId")]
		public IConsent ObjectConsent { get; set; }

		[ForeignKey("ActionId")]
		public IAction Action { get; set; }
		[ForeignKey("EventId")]
		public IEvent Event { get; set; }
		[ForeignKey("ActivityId")]
		public IActivity Activity { get; set; }
		[ForeignKey("ContractId")]
		public IContract Contract { get; set; }
		[ForeignKey("CurrentStatusId")]
		public IStatus CurrentStatus { get; set; }
		[ForeignKey("CurrentCommStatusId")]
		public ICommStatus CurrentCommStatus { get; set; }

		[ForeignKey("ApprovedByEmployeeId")]
		public IEmployee ApprovedByEmployee { get; set; }
		[ForeignKey("ApprovedByEmployerId")]
		public IEmployer ApprovedByEmployer { get; set; }
		[ForeignKey("CreatedByUserId")]
		public IUser CreatedByUser { get; set; }
		[ForeignKey("ModifiedByUserId")]
		public IUser ModifiedByUser { get; set; }
		[ForeignKey("CreatedByEmployeeId")]
		public IEmployee CreatedByEmployee { get; set; }
		[ForeignKey("CreatedByEmployerId")]
		public IEmployer CreatedByEmployer { get; set; }
		[ForeignKey("ModifiedByEmployeeId")]
		public IEmployee ModifiedByEmployee { get; set; }
		[ForeignKey("ModifiedByEmployerId")]
		public IEmployer ModifiedByEmployer { get; set; }

	}
}
