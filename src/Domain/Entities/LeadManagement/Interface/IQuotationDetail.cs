/*
 * Declares the property contract for a quotation detail entity. It shares ILeadDetail's base list
 * along with its merchandise, catalogue, wizard, flag and scheduling fields. It drops the
 * geometric and administrative fields and adds price, discount, surcharge and tax amounts.
 */
using Newtonsoft.Json;
using NpgsqlTypes;
using System;

namespace FenlaLin.Domain.Entities.LeadManagement.Interface;

using FenlaLin.Domain.Interfaces;

using Enums;
using Base;
using Contracts;
using Models.ModelCollection;

public interface IQuotationDetail : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion,
    IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus, IPrimaryDecisionBox,
    IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? MerchandisesId { get; set; }
    public Guid? CatalogueId { get; set; }
    public Guid? SubWizardConsentId { get; set; }
    public Guid? SubWizardId { get; set; }
    public Guid? ChoiceLabelId { get; set; }
    public bool? IsOutsourced { get; set; }
    public bool? IsLead { get; set; }
    public bool? IsBanked { get; set; }
    public string MerchandiseBarcode { get; set; }
    public int UnitQuantity { get; set; }
    public Guid? ChildCatalogueId { get; set; }
    public decimal? QTYRatio { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? WorkingShhiftId { get; set; }
    /// <summary>
    /// Price, the discount and surcharge amounts and subtotals, and PriceSubtotal are non-nullable
    /// decimals, while TaxPercentage and TaxAmount are nullable, so a line can lack tax data but
    /// not the other amounts.
    /// </summary>
    public decimal Price { get; set; }
    public decimal DiscountAmount { get; set; }
    public decimal DiscountSubtotal { get; set; }
    public decimal SurchargeAmount { get; set; }
    public decimal SurchargeAmountSubtotal { get; set; }
    /// <summary>
    /// No formula links TaxPercentage to TaxAmount; both are stored, so keeping them consistent is
    /// left to the code that sets them.
    /// </summary>
    public decimal? TaxPercentage { get; set; }
    public decimal? TaxAmount { get; set; }
    public decimal PriceSubtotal { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
