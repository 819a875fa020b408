using AutoMapper;
using FenlaLin.Domain.Entities.FieldDataManagement;

namespace FenlaLin.Business.Mapping
{
    /// <summary>
    /// AggregatedData maps one way to its DTOs and both ways to its model.
    /// </summary>
    public class BaseMapperProfile : Profile
    {
        public BaseMapperProfile()
        {
            CreateMap<AggregatedData, AggregatedDataDto>();
            CreateMap<AggregatedData, AggregatedDataShortDto>();
            CreateMap<AggregatedData, AggregatedDataModel>().ReverseMap();
        }
    }
}
