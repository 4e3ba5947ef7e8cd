/*
 * Registers the AutoMapper map that turns a partner organization from the list query into the
 * ListPartnerOrganizations contract item, copying members that share a name.
 */
using AutoMapper;
using SeldeZo.Application.Services.Configuration.PartnerOrganizations.Query.ListPartnerOrganizations;
using SeldeZo.Contracts.V3.Models.Configuration.PartnerOrganizations;
using PartnerOrganizationComposition = SeldeZo.Application.Services.Configuration.PartnerOrganizations.Query.ListPartnerOrganizations.PartnerOrganization;

namespace SeldeZo.API.Controllers.V3.Configuration.PartnerOrganizations.Mappings
{
    public class PartnerOrganizationsProfile : Profile
    {
        public PartnerOrganizationsProfile()
        {

            // The source is the aliased query type, and the controller's list action uses this map
            // for each item on a page.
            CreateMap<PartnerOrganizationComposition, ListPartnerOrganizations>();
        }
    }
}
