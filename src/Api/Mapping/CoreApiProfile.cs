using AutoMapper;

namespace FenlaLin.Api.Mapping;

public class CoreApiProfile : Profile
{
    /// <summary>
    /// Declares no mappings, so adding this profile changes no AutoMapper configuration.
    /// </summary>
    public CoreApiProfile()
    {
    }
}
