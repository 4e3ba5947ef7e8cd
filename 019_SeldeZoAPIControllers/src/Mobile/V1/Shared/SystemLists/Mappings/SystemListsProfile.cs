/*
 * Registers one AutoMapper map, from the application's Country to the mobile contract Country,
 * which copies the members whose names match.
 */
using AutoMapper;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListCountries;

namespace SeldeZo.API.Controllers.Mobile.V1.Shared.SystemLists.Mappings
{
    public class SystemListsProfile : Profile
    {
        public SystemListsProfile()
        {
            CreateMap<Country, SeldeZo.Contracts.Mobile.V1.Models.Shared.SystemLists.Country>();
        }
    }
}
