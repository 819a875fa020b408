/*
 * Defines the properties of a detail line of a social event template. It has the same commerce,
 * wizard, scheduling, geometry and administrative members as ISocialEventDetail, but not the
 * outsourced, lead and banked flags.
 */
using NetTopologySuite.Geometries;
using Npgsql;
using NpgsqlTypes;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Interfaces;

namespace FenlaLin.Domain.Entities.EventManagement.Interface;
 public interface ISocialEventTemplateDetail: IMainSubCategoryBaseEntityBase, ITimeDuration, ITime, IPrimaryDecisionBox, IUserBase, IEmployeeBase
 {
    long? SubcategoryTypeId { get; set; }

	Guid? CurrencyId { get; set; }

	Guid? MerchandisesId { get; set; }

	Guid? CatalogueId { get; set; }

	Guid? SubWizardConsentId { get; set; }

	Guid? SubWizardId { get; set; }

	Guid? ChoiceLabelId { get; set; }

	String MerchandiseBarcode { get; set; }

	/// <summary>
	/// This is a required integer count, while QTYRatio beside it is an optional decimal.
	/// </summary>
	Int32 UnitQuantity { get; set; }

	Guid? ChildCatalogueId { get; set; }

	Decimal? QTYRatio { get; set; }

	Guid? ServiceHourId { get; set; }

	Guid? WorkingShhiftId { get; set; }

	Boolean? IsMultitask { get; set; }

	Boolean? IsRemoteTask { get; set; }

	Boolean? IsProcessDates { get; set; }

	Boolean? IsPredecessor { get; set; }

	Boolean? IsSuccessor { get; set; }

	String? Icon { get; set; }

	InfographicType Infographic { get; set; }

	Boolean? IsObjectScheduler { get; set; }

	Boolean? IsRecurring { get; set; }

	/// <summary>
	/// These are nullable NpgsqlTypes geometric structs, so an area, centre point or segment may
	/// each be missing on its own.
	/// </summary>
	NpgsqlPolygon? ArialPlan2D { get; set; }

	Decimal? GeoLocalRadius { get; set; }

	NpgsqlPoint? CenterPoint { get; set; }

	NpgsqlLSeg? MaxDistance { get; set; }

	/// <summary>
	/// This is a non-nullable string, unlike Icon, so implementers should hold a value here under
	/// nullable reference types.
	/// </summary>
	String AdministrativeData { get; set; }

	Guid? PrivacyPolicyId { get; set; }

 }
