/*
 * Registers AutoMapper maps that turn operating-room surgery data from the application and domain
 * layers into V3 contract models, with members matched by AutoMapper's name conventions.
 */
namespace SeldeZo.API.Controllers.V3.OperatingRoom.Surgeries.Mappings
{
    using AutoMapper;
    using SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries;
    using SeldeZo.Domain.OperatingRoom.Models;

    public class SurgeriesProfile : Profile
    {
        public SurgeriesProfile()
        {
            // Both types are named SurgeryEpisodeState, so full namespaces are needed to tell the
            // application-layer source apart from the V3 contract target.
            CreateMap<SeldeZo.Application.Services.OperatingRoom.Surgeries.Query.GetSurgeryEpisodeState.SurgeryEpisodeState, SeldeZo.Contracts.V3.Models.OperatingRoom.Surgeries.SurgeryEpisodeState>();

            CreateMap<SurgeryClinicalProcedure, ListSurgeryClinicalProcedure>();

            CreateMap<SurgeryClinicalConsumption, ListSurgeryConsumption>();

            CreateMap<SurgeryDiagnosis, ListSurgeryDiagnosis>();
        }
    }
}
