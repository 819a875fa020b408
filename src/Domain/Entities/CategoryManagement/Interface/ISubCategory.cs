/*
 * Declares a subcategory contract that extends no base interface and carries its own fields: an
 * optional model id, keyword search vectors, four API strings for list, edit, add and delete, a
 * price flag, link ids, and the shared presentation and privacy policy properties.
 */
using NpgsqlTypes;
using FenlaLin.Domain.Enums;

namespace FenlaLin.Domain.Entities.CategoryManagement.Interface
{
    public interface ISubCategory
    {
        public long? SubcategoryTypeId { get; set; }
        public Guid? ModelId { get; set; }
        /// <summary>
        /// NpgsqlTsVector is the Npgsql type for the PostgreSQL tsvector used in full-text search,
        /// so implementers of these two properties depend on the Npgsql provider.
        /// </summary>
        public NpgsqlTsVector MetaKeywords { get; set; }
        public NpgsqlTsVector NormalizedKeywords { get; set; }
        public int? MetaKeywordsLingoKey { get; set; }
        public string ListAPI { get; set; }
        public string EditAPI { get; set; }
        public string AddAPI { get; set; }
        public string DeleteAPI { get; set; }
        public bool? IsPrice { get; set; }
        public long? LinkInId { get; set; }
        public long? LinkOutId { get; set; }
        public NextNode NextNode { get; set; }
        public UiComponent UiComponent { get; set; }
        public DataDisplay DataDisplay { get; set; }
        public string? Icon { get; set; }
        public InfographicType Infographic { get; set; }
        public CardView CardView { get; set; }
        public string GUI { get; set; }
        public Guid? PrivacyPolicyId { get; set; }
    }
}
