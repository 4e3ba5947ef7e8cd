/*
 * Registers the AutoMapper map from the application OrganicUnit to the contract ListOrganicUnit,
 * which is used to build the organic-units list response.
 */
using AutoMapper;
using SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnits;
using SeldeZo.Contracts.V2.Models.Shared.OrganizationLists;

namespace SeldeZo.API.Controllers.V2.Shared.OrganizationLists.Mappings
{
    public class OrganizationListsProfile : Profile
    {
        public OrganizationListsProfile()
        {
            CreateMap<OrganicUnit, Contracts.V2.Models.Shared.OrganizationLists.ListOrganicUnit>();
        }
    }
}
