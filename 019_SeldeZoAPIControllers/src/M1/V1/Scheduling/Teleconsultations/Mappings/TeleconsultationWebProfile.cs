/*
 * Registers an AutoMapper map that turns the application's CreatedToken result into the contract
 * CreatedToken model by matching member names.
 */
using AutoMapper;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateToken;
using ModelsV1 = SeldeZo.Contracts.M1.V1.Models.Scheduling.Teleconsultations;

namespace SeldeZo.API.Controllers.M1.V1.Scheduling.Teleconsultations.Mappings
{
    public class TeleconsultationWebProfile : Profile
    {
        public TeleconsultationWebProfile()
        {
            CreateMap<CreatedToken, ModelsV1.CreatedToken>();
        }
    }
}
