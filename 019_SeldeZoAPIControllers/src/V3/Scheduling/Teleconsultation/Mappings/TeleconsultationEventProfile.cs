/*
 * Maps the obsolete event query result onto the V3 contract event by member-name matching, with no
 * custom member rules.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetEvent;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationEventProfile : Profile
    {
        public TeleconsultationEventProfile()
        {
            CreateMap<TeleconsultationEvent, Contracts.V3.Models.Scheduling.Teleconsultation.TeleconsultationEvent>();
        }
    }
}
