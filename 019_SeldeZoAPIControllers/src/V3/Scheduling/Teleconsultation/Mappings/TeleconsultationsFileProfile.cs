/*
 * Maps both the current and the obsolete teleconsultation-file query results onto the single V3
 * contract TeleconsultationFile. Either query's result therefore yields the same contract shape,
 * matched member by member on names.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationFile;
using SeldeZo.Contracts.V3.Models.Scheduling.Teleconsultation;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationsFileProfile : Profile
    {
        public TeleconsultationsFileProfile()
        {
            CreateMap<GetTeleconsultationFile, TeleconsultationFile>();
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationFile.TeleconsultationFile, TeleconsultationFile>();
        }
    }
}
