/*
 * Registers AutoMapper maps from application organization and specialty models to the ds V1
 * contract types. OrganizationsDSController uses these maps to shape its list and listSpecialties
 * responses.
 */
using AutoMapper;
using SeldeZo.Application.Services.Organizations.Common.Models;
using SeldeZo.Application.Services.Scheduling.Appointment.Query.ListSpecialties;
using V1Models = SeldeZo.Contracts.DS.V1.Models;

namespace SeldeZo.API.Controllers.DS.V1.Organizations.Mappings
{
    public class OrganizationListsProfile : Profile
    {
        public OrganizationListsProfile()
        {
            CreateMap<Organization, SeldeZo.Contracts.DS.V1.Models.Organizations.Organization>();
            CreateMap<VacancySearchSpecialty, V1Models.Organizations.OrganizationAvailableSpecialty>();
        }
    }
}
