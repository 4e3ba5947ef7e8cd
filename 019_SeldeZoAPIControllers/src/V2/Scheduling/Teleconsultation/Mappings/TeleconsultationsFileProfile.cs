/*
 * Lets two file query results, the current GetTeleconsultationFile and the obsolete
 * TeleconsultationFile, both map onto one V2 contract TeleconsultationFile, each by matching
 * member names.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationFile;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationsFileProfile : Profile
    {
        public TeleconsultationsFileProfile()
        {
            CreateMap<GetTeleconsultationFile, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationFile>();
            CreateMap<Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationFile.TeleconsultationFile, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationFile>();
        }
    }
}
