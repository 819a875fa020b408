/*
 * Describes an OData request and renders it as a relative URL. ToQueryString lowercases the
 * controller and joins the query options that are set with &, escaping each text value, while
 * ToPostEndpoint keeps only controller, action and filter.
 */
using System.Text;

namespace FenlaLin.Domain.Services.Clients;
public class OdataModel
{
    public string Controller { get; set; }
    public string? Action { get; set; }
    public string? Filter { get; set; }
    public string? Select { get; set; }
    public string? Expand { get; set; }
    public string? OrderBy { get; set; }
    public int? Skip { get; set; } =0;
    public int? Top { get; set; }

    public string ToPostEndpoint()
    {
        var queryBuilder = new StringBuilder();

        queryBuilder.Append($"${Controller}");

        if (!string.IsNullOrEmpty(Action))
            queryBuilder.Append($"/{Action}");




        // Filter is the only query option in this form; escaping stops spaces and quotes in the
        // filter from breaking the URL.
        if (!string.IsNullOrEmpty(Filter))
            queryBuilder.Append($"?$filter={Uri.EscapeDataString(Filter)}");



        return queryBuilder.ToString();
    }
    public string ToQueryString()
    {
        var queryBuilder = new StringBuilder();
        // Controller must be non-null, since ToLower is called on it. Example: Controller
        // "Orders", Filter "Id eq 5", Top 10 gives orders?$filter=Id%20eq%205&$top=10.
        queryBuilder.Append($"{Controller.ToLower()}");
        if (!string.IsNullOrEmpty(Action))
            queryBuilder.Append($"/{Action}");

        var queryParameters = new List<string>();

        if (!string.IsNullOrEmpty(Filter))
            queryParameters.Add($"$filter={Uri.EscapeDataString(Filter)}");

        if (!string.IsNullOrEmpty(Select))
            queryParameters.Add($"$select={Uri.EscapeDataString(Select)}");

        if (!string.IsNullOrEmpty(OrderBy))
            queryParameters.Add($"$orderby={Uri.EscapeDataString(OrderBy)}");

        if (!string.IsNullOrEmpty(Expand))
            queryParameters.Add($"$expand={Uri.EscapeDataString(Expand)}");

        // Skip defaults to 0 and is written only when positive, while Top is written whenever it
        // is set, including 0.
        if (Skip.HasValue && Skip.Value >0)
            queryParameters.Add($"$skip={Skip}");

        if (Top.HasValue)
            queryParameters.Add($"$top={Top}");

        // With no options set, the result is the bare path with no trailing question mark.
        if (queryParameters.Count > 0)
            queryBuilder.Append($"?{string.Join("&", queryParameters)}");

        return queryBuilder.ToString();
    }
}
