/*
 * Registers the AutoMapper map from the application's PartnerOrganization to the contract list
 * item, which the partner organizations controller uses for its list endpoint.
 */
using AutoMapper;
using SeldeZo.Application.Services.Configuration.PartnerOrganizations.Query.ListPartnerOrganizations;
using ListPartnerOrganizations = SeldeZo.Contracts.V2.Models.Configuration.PartnerOrganizations.ListPartnerOrganizations;

namespace SeldeZo.API.Controllers.V2.Configuration.PartnerOrganizations.Mappings
{
    /// <summary>
    /// Mappings para organizações parceiras
    /// </summary>
    public class PartnerOrganizationsProfile : Profile
    {
        public PartnerOrganizationsProfile()
        {
            // With no member configuration, AutoMapper's default name matching decides which
            // properties are copied.
            CreateMap<PartnerOrganization, ListPartnerOrganizations>();
        }
    }
}
