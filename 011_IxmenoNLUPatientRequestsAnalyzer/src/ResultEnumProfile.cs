/*
 * Registers the conversion from the LUIS client's result codes to this library's ResultEnum.
 */
using AutoMapper;

namespace Ixmeno.NLU.PatientRequestsAnalyzer
{
    internal class ResultEnumProfile : Profile
    {
        public ResultEnumProfile()
        {
            CreateMap<GarvaTec.NLU.LUIS.ResultEnum, ResultEnum>();                
        }
    }
}
