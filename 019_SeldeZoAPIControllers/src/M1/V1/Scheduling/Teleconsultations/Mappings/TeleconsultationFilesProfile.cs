/*
 * Registers AutoMapper maps from the application layer's teleconsultation file query results, for
 * one file and for a list entry, to contract models of the same names, matching members by name.
 */
using AutoMapper;
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Teleconsultations.Mappings
{
    public class TeleconsultationFilesProfile : Profile
    {
        public TeleconsultationFilesProfile()
        {
            CreateMap<SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationFile.GetTeleconsultationFile, GetTeleconsultationFile>();

            CreateMap<SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.ListTeleconsultationFiles.ListTeleconsultationFile, ListTeleconsultationFile>();
        }
    }
}
