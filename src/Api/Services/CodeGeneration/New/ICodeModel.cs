using System.Collections.Generic;

namespace FenlaLin.Api.Services.CodeGeneration.New
{
    /// <summary>
    /// Base interface for all code elements
    /// </summary>
    public interface ICodeModel
    {
        /// <summary>
        /// Unique identifier for the code element
        /// </summary>
        string Name { get; }

        /// <summary>
        /// Type of code element (e.g., "Project", "Entity", "Controller", etc.)
        /// </summary>
        string Type { get; }

        /// <summary>
        /// Description of the code element
        /// </summary>
        string? Description { get; set; }

        /// <summary>
        /// Sequence number for ordering
        /// </summary>
        int SeqNo { get; set; }

        /// <summary>
        /// Indicates if the element has children
        /// </summary>
        bool HasChildren { get; set; }

        /// <summary>
        /// Dictionary of additional properties
        /// </summary>
        Dictionary<string, object> Properties { get; }

        /// <summary>
        /// Parent element
        /// </summary>
        ICodeModel? Parent { get; set; }

        /// <summary>
        /// Child elements
        /// </summary>
        List<ICodeModel> Children { get; }

        /// <summary>
        /// Add a child element
        /// </summary>
        void AddChild(ICodeModel child);

        /// <summary>
        /// Remove a child element
        /// </summary>
        bool RemoveChild(ICodeModel child);
    }

    /// <summary>
    /// Generic interface for code elements with specific ID type
    /// </summary>
    /// <typeparam name="TKey">Type of the ID</typeparam>
    public interface ICodeModel<TKey> : ICodeModel
    {
        /// <summary>
        /// Unique identifier for the code element
        /// </summary>
        TKey Id { get; }
    }

    /// <summary>
    /// Interface for typed children with specific element type
    /// </summary>
    /// <typeparam name="T">Type of child elements</typeparam>
    /// <typeparam name="TKey">Type of the ID</typeparam>
    public interface ICodeModel<T, TKey> : ICodeModel<TKey> where T : ICodeModel<TKey>
    {
        /// <summary>
        /// Parent element (correctly typed with covariance)
        /// </summary>
        new T? Parent { get; }

        /// <summary>
        /// Child elements (correctly typed with covariance)
        /// </summary>
        new List<T> Children { get; }
    }
}
