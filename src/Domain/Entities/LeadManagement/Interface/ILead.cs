/*
 * Declares a Guid-keyed lead contract holding advisor, wizard, client and consent references,
 * qualification and bidding flags, and geographic fields typed with the Npgsql PostgreSQL geometry
 * structs for a polygon, point and line segment.
 */
using NpgsqlTypes;
using System;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.LeadManagement.Interface
{
    public interface ILead:IMainSubCategoryBaseEntityBase<Guid>, IBaseTracker
    {
        public long? SubcategoryTypeId { get; set; }
        public Guid? AdvisorId { get; set; }
        public Guid? WinningQuotationId { get; set; }
        public Guid? CurrencyId { get; set; }
        public Guid? PaymentMethodId { get; set; }
        public Guid? WizardConsentId { get; set; }
        public Guid? WizardId { get; set; }
        public bool? IsQualified { get; set; }
        public bool? IsOpenQuotation { get; set; }
        public bool? IsBidding { get; set; }
        public DateTime? BiddingLastDate { get; set; }
        public Guid? ServiceHourId { get; set; }
        public Guid? ClientConsentId { get; set; }
        public Guid? ClientId { get; set; }
       	public string Icon { get; set; }
       	public InfographicType Infographic { get; set; }
        /// <summary>
        /// NpgsqlPolygon, NpgsqlPoint and NpgsqlLSeg are structs, so the ? makes each a
        /// Nullable&lt;T&gt; and null means no shape is stored.
        /// </summary>
        public NpgsqlPolygon? ArialPlan2D { get; set; }
        /// <summary>
        /// A plain decimal with no unit and no declared link to CenterPoint.
        /// </summary>
        public decimal? GeoLocalRadius { get; set; }
        public NpgsqlPoint? CenterPoint { get; set; }

        public NpgsqlLSeg? MaxDistance { get; set; }
        public string AdministrativeData { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
