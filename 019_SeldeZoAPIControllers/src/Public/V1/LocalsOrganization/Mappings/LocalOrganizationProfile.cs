/*
 * Registers the AutoMapper map from the domain LocalOrganization to the public contract
 * LocalOrganization, which the controller's Info action uses.
 */
using SeldeZo.Domain.LocalsOrganization.Models;
using AutoMapper;

namespace SeldeZo.API.Controllers.Public.V1.LocalsOrganization.Mappings
{
    public class LocalOrganizationProfile : Profile
    {
        public LocalOrganizationProfile()
        {
            CreateMap<Domain.LocalsOrganization.Models.LocalOrganization, Contracts.Public.V1.Models.LocalsOrganization.LocalOrganization>();
        }
    }
}
