/*
 * Registers AutoMapper maps from the application system-list models to their V2 contract
 * counterparts. Most maps depend on AutoMapper matching properties by name, so they need no member
 * rules. The domain Country model is the one exception: its ISO 3166 code and description are
 * mapped explicitly onto the contract Code and Name. Both the application Country and the domain
 * Country map onto the same contract Country, so either source can be converted to it.
 */
using AutoMapper;
using SeldeZo.Application.Services.Organizations.Common.Models;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListCounties;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListCountries;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListDistricts;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListEducationLevels;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListIdentificationDocumentTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListLearningInstitutions;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListMaritalStatus;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListParishes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListPersonTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListProfessionalOrders;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListRegistrationTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListSpecialties;

namespace SeldeZo.API.Controllers.V2.Shared.SystemLists.Mappings
{
    public class SystemListsProfile : Profile
    {
        public SystemListsProfile()
        {
            CreateMap<Country, Contracts.V2.Models.Shared.SystemLists.Country>();
            CreateMap<District, Contracts.V2.Models.Shared.SystemLists.District>();
            CreateMap<County, Contracts.V2.Models.Shared.SystemLists.County>();
            CreateMap<Parish, Contracts.V2.Models.Shared.SystemLists.Parish>();
            CreateMap<RegistrationType, Contracts.V2.Models.Shared.SystemLists.RegistrationType>();
            CreateMap<Organization, Contracts.V2.Models.Shared.SystemLists.Organization>();
            CreateMap<MaritalStatus, Contracts.V2.Models.Shared.SystemLists.MaritalStatus>();
            CreateMap<IdentificationDocumentType, Contracts.V2.Models.Shared.SystemLists.IdentificationDocumentType>();

            // Full qualification keeps this domain Country apart from the Country imported above.
            // Without the two ForMember rules, Code and Name would be left at their defaults,
            // because the source member names differ.
            CreateMap<Domain.Shared.Models.Country, Contracts.V2.Models.Shared.SystemLists.Country>()
                .ForMember(dest => dest.Code, opt => opt.MapFrom(src => src.CodeISO3166))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(src => src.Description));

            // These destination types carry a List prefix, so the source and destination class
            // names differ. AutoMapper only needs member names to match, not type names.
            CreateMap<PersonType, Contracts.V2.Models.Shared.SystemLists.ListPersonType>();
            CreateMap<LearningInstitution, Contracts.V2.Models.Shared.SystemLists.ListLearningInstitution>();
            CreateMap<ProfessionalOrder, Contracts.V2.Models.Shared.SystemLists.ListProfessionalOrder>();
            CreateMap<Specialty, Contracts.V2.Models.Shared.SystemLists.ListSpecialty>();
            CreateMap<EducationLevel, Contracts.V2.Models.Shared.SystemLists.EducationLevel>();
        }
    }
}
