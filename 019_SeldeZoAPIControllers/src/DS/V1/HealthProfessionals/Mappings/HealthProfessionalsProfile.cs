/*
 * Registers the one AutoMapper map the health-professional search needs, from the application
 * SearchPersonResult to its contract counterpart.
 */
using AutoMapper;
using SeldeZo.Application.Services.HealthProfessional.Query.SearchPerson;
using V1Models = SeldeZo.Contracts.DS.V1.Models;

namespace SeldeZo.API.Controllers.DS.V1.HealthProfessionals.Mappings
{
    public class HealthProfessionalsProfile : Profile
    {
        public HealthProfessionalsProfile()
        {
            CreateMap<SearchPersonResult, V1Models.HealthProfessionals.SearchPersonResult>();
        }
    }
}
