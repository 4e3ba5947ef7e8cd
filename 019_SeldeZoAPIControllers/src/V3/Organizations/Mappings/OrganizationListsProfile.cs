/*
 * Registers AutoMapper maps from application-layer organization list models to the V3 contract
 * types that the organizations controller returns. The controller calls mapper.Map on each query
 * result, and each list it returns relies on one of these maps. The person, user and related maps
 * are there for members of those types inside other mapped objects.
 */
using AutoMapper;
using SeldeZo.Application.Services.Organizations.Common.Models;
using SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListHealthProfessionals;
using SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOperatingRooms;
using SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnits;
using SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOrganicUnitSpecialties;
using SeldeZo.Contracts.V3.Models.Organizations;

namespace SeldeZo.API.Controllers.V3.Organizations.Mappings
{
    public class OrganizationListsProfile : Profile
    {
        public OrganizationListsProfile()
        {
            // The contract Code is a number but the source holds a string. Null, empty or
            // whitespace becomes 0, and anything else goes through int.Parse, so "42" maps to 42.
            // A value that is not a whole number makes int.Parse throw during mapping.
            CreateMap<SeldeZo.Application.Services.Organizations.Common.Models.Organization, SeldeZo.Contracts.V3.Models.Organizations.Organization>()
                .ForMember(x => x.Code, opt => opt.MapFrom(src => string.IsNullOrWhiteSpace(src.Code) ? 0 : int.Parse(src.Code)));
            CreateMap<OrganicUnit, SeldeZo.Contracts.V3.Models.Organizations.ListOrganicUnit>();
            CreateMap<Specialty, SeldeZo.Contracts.V3.Models.Organizations.ListOrganicUnitSpecialty>();
            CreateMap<OrganicUnitSpecialties, SeldeZo.Contracts.V3.Models.Organizations.ListOrganicUnitSpecialties>();
            CreateMap<SeldeZo.Application.Services.Shared.OrganizationLists.Query.ListOperatingRooms.OperatingRoom, SeldeZo.Contracts.V3.Models.Organizations.ListOperatingRoom>();
            CreateMap<HealthProfessional, SeldeZo.Contracts.V3.Models.Organizations.ListHealthProfessional>();
            
            // AutoMapper uses these maps whenever a member of one of these source types appears
            // inside an object being mapped, such as a health professional.
            CreateMap<Person, SeldeZo.Contracts.V3.Models.Organizations.ListHealthProfessionalPerson>();
            CreateMap<PersonSpecialty, SeldeZo.Contracts.V3.Models.Organizations.ListHealthProfessionalPersonSpecialty>();
            CreateMap<User, SeldeZo.Contracts.V3.Models.Organizations.ListHealthProfessionalUser>();
            CreateMap<UserAccountRelation, SeldeZo.Contracts.V3.Models.Organizations.ListHealthProfessionalUserAccountRelation>();
            CreateMap<UserActiveDirectoryConfiguration, SeldeZo.Contracts.V3.Models.Organizations.ListHealthProfessionalUserActiveDirectoryConfiguration>();
        }
    }
}
