/*
 * Binds the OData query options $filter, $orderby, $expand, $select, $skip and $top from the query
 * string, each null when absent; $count defaults to false.
 */
using Microsoft.AspNetCore.Mvc;

namespace FenlaLin.Infrastructure.Odata;

public sealed class ApiQuery
{
    [FromQuery(Name = "$filter")] public string? Filter { get; set; }
    [FromQuery(Name = "$orderby")] public string? OrderBy { get; set; }
    [FromQuery(Name = "$expand")] public string? Expand { get; set; }
    [FromQuery(Name = "$select")] public string? Select { get; set; }
    [FromQuery(Name = "$skip")] public int? Skip { get; set; }
    [FromQuery(Name = "$top")] public int? Top { get; set; }
    [FromQuery(Name = "$count")] public bool Count { get; set; }
}
