/*
 * Describes a price by weight in four shapes that share one abstract base of scalar columns.
 * PriceByWeightCommonBase holds the ids, flags, audit, messaging and unit-scaling fields.
 * PriceByWeightCommon adds entity navigations, which Entity Framework Core joins through those ids
 * by way of ForeignKey attributes. PriceByWeightCommonDto adds the same navigations as short DTOs,
 * and the short DTO and model classes add nothing. Since all four inherit the same base, a field
 * added to the base appears in every shape at once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.AccountManagement;
using FenlaLin.Domain.Entities.AccountManagement.Interface;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.CategoryManagement.Interface;
using FenlaLin.Domain.Entities.CatalogueManagement;
using FenlaLin.Domain.Entities.EmployeeManagement;
using FenlaLin.Domain.Entities.EmployeeManagement.Interface;
using FenlaLin.Domain.Entities.PriceManagement.Interface;
using FenlaLin.Domain.Entities.SaleManagement;
using FenlaLin.Domain.Entities.SaleManagement.Interface;
using FenlaLin.Domain.Entities.StateManagement;
using FenlaLin.Domain.Entities.StateManagement.Interface;
using FenlaLin.Domain.Entities.UserManagement;
using FenlaLin.Domain.Entities.UserManagement.Interface;
using FenlaLin.Domain.Contracts.New;
using FenlaLin.Domain.Models.ModelCollection;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Models;
using FenlaLin.Domain.Enums;
using Microsoft.AspNetCore.Routing;
using NpgsqlTypes;
using MongoDB.Bson.Serialization.Attributes;
using Newtonsoft.Json;
using Microsoft.EntityFrameworkCore.Metadata.Conventions;
using MongoDB.Bson;
using Microsoft.AspNetCore.Http;
namespace FenlaLin.Domain.Entities.PriceManagement
{
    public abstract class PriceByWeightCommonBase : MainSubCategoryBaseEntity, IMainSubCategoryBaseEntityBase<Guid>, IPriceByWeight, IScaleProfile, INavigationAccessPath, IObjectAffiliation, ITransactionAffiliation, IProposerAffiliation, IFlexDataRoute
    {
		
        /// <summary>
        /// Returns one fixed value for every instance of every derived shape. PriceCommonBase
        /// returns 11200 instead, so the two price bases report different values.
        /// </summary>
        public override int EntityKey { get { return 11210; } }

        
        /// <summary>
        /// Unlike the Guid ids, this one is a long. The SubcategoryType navigation in
        /// PriceByWeightCommon joins through it, so its type has to stay compatible with the key of
        /// SubCategoryCore.
        /// </summary>
        public long? SubcategoryTypeId { get; set; }



        public Guid? CatalogueId { get; set; }


        public Guid? MerchandiseId { get; set; }

        public Guid? CurrencyId { get; set; }

        /// <summary>
        /// BarcodeId, ScaleUnitId, UnitId and BaseUnitId have no navigation in PriceByWeightCommon,
        /// so no relationship is declared for them here and they map as plain nullable columns.
        /// </summary>
        public Guid? BarcodeId { get; set; }

        public Guid? ScaleUnitId { get; set; }

        public Guid? UnitId { get; set; }

        public Guid? BaseUnitId { get; set; }

        /// <summary>
        /// Stored as PostgreSQL numeric(18,6), which allows up to 12 digits before the point and 6
        /// after; 1234.5678912 is kept as 1234.567891. Validation with Range rejects negative
        /// values, and null passes because Range skips null values.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, Double.MaxValue)]
        public decimal? DefaultUnitValue { get; set; }

        public Guid? PriceId { get; set; }

        public string Icon { get; set; }
        public InfographicType Infographic { get; set; }

        public Guid? PrivacyPolicyId { get; set; }
        public Guid? ProposerConsentId { get; set; }

        public Guid? ProposerId { get; set; }

        public long? ProposerKey { get; set; }

        public Guid? TransactionConsentId { get; set; }

        public Guid? TransactionId { get; set; }

        public long? TransactionKey { get; set; }

        public Guid? ObjectConsentId { get; set; }

        public Guid? ObjectId { get; set; }

        public long? ObjectAffiliationKey { get; set; }

        /// <summary>
        /// Kept in a PostgreSQL jsonb column, so the dictionary is written as a JSON object and
        /// each of its values has to be serializable to JSON.
        /// </summary>
        [Column(TypeName = "jsonb")]
        public Dictionary<string, object> ExtendedData { get; set; }

        /// <summary>
        /// These message fields are plain strings and flags with no attributes, so the model sets
        /// no length or format limit on them. Headers holds all of its content as a single string.
        /// </summary>
        public string ExchangeName { get; set; }

        public string RoutingKey { get; set; }

        public string Headers { get; set; }

        public string MessageType { get; set; }

        public int? Priority { get; set; }

        public string ReplyToQueue { get; set; }

        public bool? IsPersisted { get; set; }

        [DataType("timestamptz")]
        public DateTime? ExpirationTime { get; set; }

        public int? AccountingKey { get; set; }

        public Guid? ParentCorrelationId { get; set; }

        public Guid? CorrelationId { get; set; }

        public Guid? TrackingNumber { get; set; }

        public Guid? ActionId { get; set; }

        public Guid? EventId { get; set; }
        public Guid? ActivityId { get; set; }
        public Guid? ContractId { get; set; }
        /// <summary>
        /// This property is not nullable, so a row that never sets it stores 0.
        /// </summary>
        public int CurrentState { get; set; }

        public Guid? CurrentStatusId { get; set; }

        public Guid? CurrentCommStatusId { get; set; }

        public bool? IsAccount { get; set; }
        public bool? IsGoods { get; set; }

        public bool? IsService { get; set; }

        public bool? IsProduct { get; set; }

        public Certification Certification { get; set; }

        public bool? IsRequisite { get; set; }

        public bool? IsApproved { get; set; }


        [DataType("timestamptz")]
        public DateTime? ApprovedOn { get; set; }

        public Guid? ApprovedByEmployeeId { get; set; }

        public Guid? ApprovedByEmployerId { get; set; }
        /// <summary>
        /// Identity marks the value as generated by the database. Entity Framework Core expects the
        /// database to supply it on insert and reads it back after saving. SyncId below works the
        /// same way.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int Version { get; set;}

        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int SyncId { get; set; }

        public bool IsBroadcast { get; set; }

        public DateTime Timestamp { get; set; }

        public bool IsDownload { get; set; }

        public bool IsDeltaServe { get; set; }

        public Guid? CreatedByEmployeeId { get; set; }

        public Guid? CreatedByEmployerId { get; set; }

        public Guid? ModifiedByEmployeeId { get; set; }

        public Guid? ModifiedByEmployerId { get; set; }


        public Guid? ScaleBaseId { get; set; }

        /// <summary>
        /// Starts at 1 rather than 0, so a new instance that never sets it stores 1.000000 and
        /// still passes Range. Like DefaultUnitValue, it is numeric(18,6) and rejects negative
        /// values.
        /// </summary>
        [Column(TypeName = "numeric(18,6)")]
        [Range(0, Double.MaxValue)]
        public decimal FactorToUnit { get; set; } = decimal.One;

    }

    /// <summary>
    /// Adds the entity navigations. Each ForeignKey attribute names its scalar id property as a
    /// string, so renaming an id without changing the matching attribute makes building the model
    /// fail.
    /// </summary>
    public class PriceByWeightCommon: PriceByWeightCommonBase, IMainSubCategoryBaseEntity<SubCategoryCore, Guid>
    {
        [ForeignKey("SubcategoryTypeId")]
        public SubCategoryCore SubcategoryType { get; set; }

        [ForeignKey("SubcategoryId")]
        public SubCategoryCore SubCategory { get; set; }

        /// <summary>
        /// SubcategoryType and SubCategory above use the concrete SubCategoryCore, matching the
        /// IMainSubCategoryBaseEntity&lt;SubCategoryCore, Guid&gt; that the class declares. From
        /// here on, each navigation is typed as an interface.
        /// </summary>
        [ForeignKey("CatalogueId")]
        public ICatalogue Catalogue { get; set; }

        [ForeignKey("MerchandiseId")]
        public IMerchandise Merchandise { get; set; }

        [ForeignKey("CurrencyId")]
        public ICurrency Currency { get; set; }


        [ForeignKey("ScaleBaseId")]
        public IUnitConversionProfile ScaleBase { get; set; }


        [ForeignKey("PriceId")]
        public IPrice Price { get; set; }

        [ForeignKey("PrivacyPolicyId")]
        public IPrivacyPolicy PrivacyPolicy { get; set; }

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

        /// <summary>
        /// Each audit step has an employee reference and an employer reference, joined through
        /// separate ids. They are set independently, and either one can be null.
        /// </summary>
        [ForeignKey("ApprovedByEmployeeId")]
        public IEmployee ApprovedByEmployee { get; set; }

        [ForeignKey("ApprovedByEmployerId")]
        public IEmployer ApprovedByEmployer { get; set; }

        [ForeignKey("CreatedByEmployeeId")]
        public IEmployee CreatedByEmployee { get; set; }

        [ForeignKey("CreatedByEmployerId")]
        public IEmployer CreatedByEmployer { get; set; }

        [ForeignKey("ModifiedByEmployeeId")]
        public IEmployee ModifiedByEmployee { get; set; }

        [ForeignKey("ModifiedByEmployerId")]
        public IEmployer ModifiedByEmployer { get; set; }


    }


    /// <summary>
    /// Carries every scalar field of the base plus one short DTO for each navigation of
    /// PriceByWeightCommon, under the same names. Related records therefore travel as nested short
    /// DTOs rather than as entity interfaces.
    /// </summary>
    public class PriceByWeightCommonDto: PriceByWeightCommonBase
    {
		
        public SubCategoryCoreShortDto SubcategoryType { get; set; }

        public SubCategoryCoreShortDto SubCategory { get; set; }

        public CatalogueCoreShortDto Catalogue { get; set; }

        public MerchandiseCommonShortDto Merchandise { get; set; }

        public CurrencyCommonShortDto Currency { get; set; }

        public ScaleBaseCoreShortDto ScaleBase { get; set; }

        public PriceCommonShortDto Price { get; set; }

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

        public EmployeeCommonShortDto CreatedByEmployee { get; set; }

        public EmployerCommonShortDto CreatedByEmployer { get; set; }

        public EmployeeCommonShortDto ModifiedByEmployee { get; set; }

        public EmployerCommonShortDto ModifiedByEmployer { get; set; }


    }



    /// <summary>
    /// Adds nothing to the base, so it holds only the scalar fields and ids, with no nested related
    /// records.
    /// </summary>
    public class PriceByWeightCommonShortDto: PriceByWeightCommonBase
    {
		
    }


    /// <summary>
    /// Also adds nothing, so it has the same members as PriceByWeightCommonShortDto and differs
    /// only in type.
    /// </summary>
    public class PriceByWeightCommonModel: PriceByWeightCommonBase
    {

    }
}
