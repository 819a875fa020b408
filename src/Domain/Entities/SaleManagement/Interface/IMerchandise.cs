/*
 * Declares the members a merchandise item must expose, adding catalogue, barcode, stock condition
 * and privacy links to the scale profile and other base contracts. It holds a heading with its own
 * lingo key, and keyword fields typed for PostgreSQL full-text search.
 */
using System;
using NpgsqlTypes;
using FenlaLin.Domain.Interfaces;
using FenlaLin.Domain.Contracts;
using FenlaLin.Domain.Entities.Base;
using FenlaLin.Domain.Enums;
using FenlaLin.Domain.Models.ModelCollection;

namespace FenlaLin.Domain.Entities.SaleManagement.Interface
{
    public interface IMerchandise : IMainSubCategoryBaseEntityBase, IScaleProfile, IBaseTracker, IKey, ITime, IPrimaryDecisionBox, IUserBase, IEmployeeBase
    {
        Guid? MerchandiseConsentId { get; set; }
        long? SubcategoryTypeId { get; set; }
        Guid? CatalogueId { get; set; }
        string Heading { get; set; }
        int? HeadingLingoKey { get; set; }
        Guid? BarcodeId { get; set; }
        /// <summary>
        /// NpgsqlTsVector is the Npgsql mapping of the PostgreSQL tsvector type, so both keyword
        /// properties hold search-ready lexemes rather than raw text.
        /// </summary>
        NpgsqlTsVector MetaKeywords { get; set; }
        NpgsqlTsVector NormalizedKeywords { get; set; }
        int? MetaKeywordsLingoKey { get; set; }
        Guid? StockConditionId { get; set; }
        string Icon { get; set; }
        InfographicType Infographic { get; set; }
        Guid? PrivacyPolicyId { get; set; }
    }
}
