using Pgvector;
using System;
using System.Text.Json;

namespace FenlaLin.Infrastructure.Database.Extensions;

public static class VectorExtensions
{
    /// <summary>
    /// Converts a JSON string, such as "[1, 2, 3]", into a Pgvector.Vector object.
    /// </summary>
    /// <param name="jsonString">The JSON string representing the vector.</param>
    /// <returns>A new Pgvector.Vector instance.</returns>
    public static Vector ToVectorFromJsonString(this string jsonString)
    {
        // A JSON null literal deserializes to null and is turned into an exception, so callers
        // never receive a null vector.
        Vector vectorInstance = JsonSerializer.Deserialize<Vector>(jsonString);
        if (vectorInstance == null)
        {
            throw new InvalidOperationException("Could not deserialize the string into a valid float array.");
        }

        return vectorInstance;
    }
}
