/*
 * Registers the AutoMapper map from the application-layer Organization to the public contract
 * Organization, used for list results.
 */
using SeldeZo.Application.Services.Organizations.Common.Models;
using AutoMapper;

namespace SeldeZo.API.Controllers.Public.V1.Organizations.Mappings
{
    public class OrganizationListsProfile : Profile
    {
        public OrganizationListsProfile()
        {
            CreateMap<Organization, Contracts.Public.V1.Models.Organizations.Organization>();
        }
    }
}
