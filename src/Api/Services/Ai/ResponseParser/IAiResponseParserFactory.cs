using FenlaLin.Domain.Entities.Ai;
using FenlaLin.Domain.Models;

namespace FenlaLin.Api.Services.Ai.ResponseParser
{
    /// <summary>
    /// Enhanced AI Response Parser with support for three extraction methods:
    /// 1. Single ExtractProperty: For single property extraction (e.g., first["image"])
    /// 2. Nested ExtractProperty: For nested property access (e.g., $.cities[0].streets[0].image)
    /// 3. ExtractArrayElement: For array index access (e.g., cities[0])
    /// </summary>
    public interface IAiResponseParserFactory
    {
        /// <summary>
        /// Get a parser instance by class name and model
        /// </summary>
        /// <param name="providerName">AI provider name</param>
        /// <param name="parserName">Parser class name</param>
        /// <param name="aiModel">AI model</param>
        /// <returns>Parser instance</returns>
        IAiParseResponse GetParser(string providerName, string parserName, string aiModel);
    }

    /// <summary>
    /// Actions for response parsing
    /// </summary>
    public enum ParseActionType
    {
        /// <summary>
        /// Extract property from response (supports both single property and nested JsonPath)
        /// </summary>
        ExtractProperty,

        /// <summary>
        /// Extract element from array
        /// </summary>
        ExtractArrayElement,

        /// <summary>
        /// Get value from response using JsonPath
        /// </summary>
        GetValue,

        /// <summary>
        /// Trim whitespace or characters
        /// </summary>
        Trim,

        /// <summary>
        /// Replace string within response
        /// </summary>
        Replace,

        /// <summary>
        /// Remove parts of response using regex
        /// </summary>
        RegexWithReplace
    }
}
