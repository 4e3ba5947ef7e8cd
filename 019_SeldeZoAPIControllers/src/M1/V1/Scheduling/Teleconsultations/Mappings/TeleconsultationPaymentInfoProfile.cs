/*
 * Registers AutoMapper maps from the application layer's episode and appointment payment-state
 * query results to the contract models of the same names, copying members whose names match.
 */
using AutoMapper;
using SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Teleconsultations.Mappings
{
    public class TeleconsultationPaymentInfoProfile : Profile
    {
        public TeleconsultationPaymentInfoProfile()
        {
            CreateMap<SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetEpisodePaymentState.EpisodePaymentState, EpisodePaymentState>();
            CreateMap<SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetAppointmentPaymentState.AppointmentPaymentState, AppointmentPaymentState>();
        }
    }
}
