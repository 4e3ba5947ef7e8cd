/*
 * Maps the obsolete event query's TeleconsultationEvent onto the V2 contract event of the same
 * name, pairing members by name with no custom configuration.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationEventProfile : Profile
    {
        public TeleconsultationEventProfile()
        {
            CreateMap<TeleconsultationEvent, Contracts.V2.Models.Scheduling.Teleconsultation.TeleconsultationEvent>();
        }
    }
}
