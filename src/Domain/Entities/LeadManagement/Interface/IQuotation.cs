/*
 * Declares the property contract for a quotation entity: party and consent references, payment and
 * currency references, five decimal totals and four nullable stage flags. Its base list matches
 * ILeadDetail's except that it omits IPrimaryDecisionBox.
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

public interface IQuotation : IMainSubCategoryBaseEntityBase, IMainSubCategoryBaseEntityBase<Guid>, IMainBaseEntity<Guid>, IBaseEntity<Guid>, IKey<Guid>,
    INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IBaseTracker, IKey, ICorrelation, ITrack, IVersion,
    IStateFul, ITimeDuration, ITime, IFlexDataRoute, ITransitRoute, IMassTransitRoute, ITransactionStatus,
    IApprobationBase, IDataSynchronization, IUserBase, IEmployeeBase
{
    public long? SubcategoryTypeId { get; set; }
    public Guid? AdvisorId { get; set; }
    public Guid? CurrencyId { get; set; }
    public Guid? PaymentMethodId { get; set; }
    public Guid? WizardConsentId { get; set; }
    public Guid? WizardId { get; set; }
    public Guid? ServiceHourId { get; set; }
    public Guid? SellerId { get; set; }
    public Guid? ClientConsentId { get; set; }
    public Guid? ClientId { get; set; }
    /// <summary>
    /// The five totals are non-nullable decimals, and this contract states no formula linking them,
    /// so any relation among DiscountTotal, SurchargeTotal, PriceTotal, TaxTotal and GrandTotal
    /// must be kept by the code that sets them.
    /// </summary>
    public decimal DiscountTotal { get; set; }
    public decimal SurchargeTotal { get; set; }
    public decimal PriceTotal { get; set; }
    public decimal TaxTotal { get; set; }
    public decimal GrandTotal { get; set; }
    /// <summary>
    /// IsLead, IsQuotation, IsOrdered and IsInvoice are independent nullable flags, and nothing
    /// here stops more than one from being true.
    /// </summary>
    public bool? IsLead { get; set; }
    public bool? IsQuotation { get; set; }
    public bool? IsOrdered { get; set; }
    public bool? IsInvoice { get; set; }
    public string Icon { get; set; }
    public InfographicType Infographic { get; set; }
    public Guid? PrivacyPolicyId { get; set; }
}
