using AutoMapper;
using FenlaLin.Domain.Entities.CategoryManagement;
using FenlaLin.Domain.Entities.Common;
using FenlaLin.Domain.Entities.FieldDataManagement;
using FenlaLin.Domain.Models;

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

            // AppGuardService: guards and claims read as DTOs and written from their models. The status and
            // employee navigations are typed by interfaces the database does not map, so they stay empty.
            CreateMap<SubCategoryCore, SubCategoryCoreShortDto>();
            CreateMap<AppGuard, AppGuardDto>()
                .ForMember(d => d.CurrentStatus, o => o.Ignore()).ForMember(d => d.CurrentCommStatus, o => o.Ignore())
                .ForMember(d => d.CreatedByEmployee, o => o.Ignore()).ForMember(d => d.ModifiedByEmployee, o => o.Ignore());
            CreateMap<AppGuardClaim, AppGuardClaimDto>()
                .ForMember(d => d.CurrentStatus, o => o.Ignore()).ForMember(d => d.CurrentCommStatus, o => o.Ignore())
                .ForMember(d => d.CreatedByEmployee, o => o.Ignore()).ForMember(d => d.ModifiedByEmployee, o => o.Ignore());
            CreateMap<AppGuardModel, AppGuard>();
            CreateMap<AppGuardClaimModel, AppGuardClaim>();
        }
    }
}
