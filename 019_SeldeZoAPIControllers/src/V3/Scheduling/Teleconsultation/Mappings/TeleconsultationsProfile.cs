/*
 * Maps the domain patient triage onto the V3 contract triage, relying only on matching member
 * names between the two types.
 */
using AutoMapper;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationsProfile : Profile
    {
        public TeleconsultationsProfile()
        {
            CreateMap<TeleconsultationPatientTriage, Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationPatientTriage>();
        }
    }
}
