/*
 * Maps the domain TeleconsultationPatientTriage onto the V2 contract type of the same name,
 * pairing members by name only.
 */
using AutoMapper;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationsProfile : Profile
    {
        public TeleconsultationsProfile()
        {
            CreateMap<TeleconsultationPatientTriage, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationPatientTriage>();
        }
    }
}
