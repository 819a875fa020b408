using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Mvc;
using Pgvector;
using FenlaLin.Infrastructure.AiEmbedding.Extensions;

namespace FenlaLin.Infrastructure.AiEmbedding.Models
{
    /// <summary>
    /// Represents a search request model for jobs, including search criteria, sorting, pagination, and optional vector-based search.
    /// </summary>
    public sealed class SearchRequest
    {
        /// <summary>
        /// General purpose search term, used to filter jobs based on a keyword.
        /// </summary>
        [FromQuery(Name="search")]
        public required string Search { get; init; }

        /// <summary>
        /// Specifies the property to sort the search results by (e.g., CreatedAt, Budget).
        /// </summary>
        [FromQuery(Name="sortBy")]
        public string? SortBy { get; init; }

        /// <summary>
        /// Indicates whether the results should be sorted in descending order (true) or ascending order (false).
        /// </summary>
        [FromQuery(Name="desc")]
        public bool? Desc  { get; init; }

        /// <summary>
        /// Query string for querying or searching data.
        /// </summary>
        [FromQuery(Name="q")]
        public string? Q { get; init; }

        /// <summary>
        /// Specifies the category for filtering search results. Used to narrow down results based on predefined category classifications.
        /// </summary>
        [FromQuery(Name="category")]
        public string? Category { get; init; }

        /// <summary>
        /// Specifies the language filter for the search request.  
        /// Used to filter results based on the preferred language (e.g., "en" for English, "es" for Spanish).
        /// </summary>
        [FromQuery(Name="language")]
        public string? Language { get; init; }

        /// <summary>
        /// Gets or initializes the page number for pagination in search results. Represents the page to be retrieved (1-based).
        /// </summary>
        [FromQuery(Name="page")]
        public int? Page { get; init; } = 1;
        
        /// <summary>
        /// Specifies the maximum number of items to be returned per page in search results.  
        /// Must be a value between 1 and 500.
        /// </summary>
        [FromQuery(Name="pageSize")]
        [Range(1, 500)]
        public int? PageSize { get; init; } = 20;

        /// <summary>
        /// Filter jobs created on or after this date (ISO 8601 format, e.g., "2025-10-01").  
        /// Used to narrow search results by creation date.
        /// </summary>
        [FromQuery(Name="from")]
        public DateTimeOffset? From { get; init; }

        /// <summary>
        /// Filters jobs created on or before this specified date.
        /// </summary>
        /// <remarks>
        /// The date must be in ISO 8601 format (e.g., "2025-10-01").
        /// </remarks>
        [FromQuery(Name="to")]
        public DateTimeOffset? To { get; init; }
        
        /// <summary>
        /// Gets or sets the vector data for query-by-vector search.
        /// </summary>
        public Vector? Vector { get; set; }
        
        /// <summary>
        /// Gets or initializes the required range condition for the search request.
        /// The range is inclusive of its minimum and maximum values, represented as a <see cref="VectorRange"/>.
        /// </summary>
        public VectorRange Range { get; set; } = new();

        /// <summary>
        /// Vector payload for vector search (stringified JSON array of floats, e.g. "[0.12, 0.33,...]")
        /// If null and Q provided, server will embed Q.
        /// </summary>
        [FromQuery(Name="vectorJson")]
        public string? VectorJson { get; init; }

        /// <summary>
        /// ID of a saved query to use as the base search criteria.
        /// When provided, the search will apply the saved query's decor configuration.
        /// </summary>
        [FromQuery(Name="savedQueryId")]
        public string? SavedQueryId { get; init; }

        /// <summary>
        /// Embedding metric to use, e.g. EmbeddingMetric
        /// </summary>
        [FromQuery(Name="metric")]
        public EmbeddingMetric Metric { get; init; }

        /// <summary>
        /// Specifies the range condition type for vector searches, determining how the queried range behaves  
        /// (e.g., includes or excludes boundaries).
        /// </summary>
        [FromQuery(Name="rangeKind")]
        public RangeKind RangeKind { get; init; }
        
        /// <summary>
        /// Gets or initializes the optional limit on the number of nearest vectors to retrieve in a search query.
        /// </summary>
        [FromQuery(Name="topK")]
        public int? TopK { get; init; }
    }
    
    /// <summary>
    /// Holds optional bounds for a vector range search; either bound may be null, meaning no limit
    /// on that side.
    /// </summary>
    public sealed class VectorRange
    {
        /// <summary>
        /// Lower bound of the range; null leaves the lower side open.
        /// </summary>
        public double? Min { get; init; }
        /// <summary>
        /// Upper bound of the range; null leaves the upper side open.
        /// </summary>
        public double? Max { get; init; }
    }
}
