/*
 * AutoMapper profile for AI prompts and parse responses. Each maps one way to its full and short
 * DTOs and both ways with its model.
 */
using AutoMapper;
using FenlaLin.Domain.Entities.Ai;

namespace FenlaLin.Business.Mapping
{
    public class AiProfile : Profile
    {
        public AiProfile()
        {
            CreateMap<AiPrompt, AiPromptDto>();
            CreateMap<AiPrompt, AiPromptShortDto>();
            CreateMap<AiPrompt, AiPromptModel>().ReverseMap();
            CreateMap<AiParseResponse, AiParseResponseDto>();
            CreateMap<AiParseResponse, AiParseResponseShortDto>();
            CreateMap<AiParseResponse, AiParseResponseModel>().ReverseMap();
        }
    }
}
