using AutoMapper;
using FenlaLin.Domain.Entities.Common.MobilityDb;
using FenlaLin.Domain.Models;

namespace FenlaLin.Api.Mapping;

public class CoreApiProfile : Profile
{
    /// <summary>
    /// Maps of the entity controllers: ObjectData with its models (api/ObjectData), and the general model to the
    /// custom state model that the gm endpoint sends to the live-instance state machine.
    /// </summary>
    public CoreApiProfile()
    {
        CreateMap<ObjectData, ObjectDataDto>();
        CreateMap<ObjectData, ObjectDataShortDto>();
        CreateMap<ObjectData, ObjectDataModel>().ReverseMap();
        CreateMap(typeof(SubModel<>), typeof(CustomStateModel<>));
    }
}
