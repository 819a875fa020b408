/*
 * Short DTO and model forms of the watch list, each adding nothing to WatchListCommonBase.
 */
using Microsoft.AspNetCore.Http;

namespace FenlaLin.Domain.Entities.SaleManagement;

public class WatchListCommonShortDto : WatchListCommonBase
{
    public WatchListCommonShortDto() { }
}

public class WatchListCommonModel : WatchListCommonBase
{
    public WatchListCommonModel() { }
}
