/*
 * Registers AutoMapper maps from the shared system-list query result types, and from one domain
 * type, to the V3 contract list types returned to clients. Most maps declare no members and rely
 * on AutoMapper matching properties by name, so a property renamed on one side stops being copied.
 * Only the domain Country map spells out member sources, because its property names differ from
 * the contract's. Types whose names exist in both an application namespace and the contract
 * namespace are written fully qualified, because the using directives import both.
 */
using AutoMapper;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListAnesthesiaTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedureClassifications;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedureLateralities;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedures;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListCounties;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListCountries;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListDistricts;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListEducationLevels;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListHumanBodyParts;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListIdentificationDocumentTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListLearningInstitutions;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListMaritalStatus;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListParishes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListPersonTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListProfessionalOrders;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListRegistrationTypes;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListSpecialties;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListSurgeryMicrobialContaminationClassification;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListSurgeryTypes;
using SeldeZo.Contracts.V3.Models.Shared.SystemLists;

namespace SeldeZo.API.Controllers.V3.Shared.SystemLists.Mappings
{
    /// <summary>
    /// The constructor holds all map registrations; AutoMapper reads them when this profile is
    /// added to its configuration.
    /// </summary>
    public class SystemListsProfile : Profile
    {
        public SystemListsProfile()
        {
            // Country, District, County, Parish and the other types on these lines are declared in
            // both an imported application namespace and the contract namespace, so the short
            // names would be ambiguous.
            CreateMap<Application.Services.Shared.SystemLists.Query.ListCountries.Country, Contracts.V3.Models.Shared.SystemLists.Country>();
            CreateMap<Application.Services.Shared.SystemLists.Query.ListDistricts.District, Contracts.V3.Models.Shared.SystemLists.District>();
            CreateMap<Application.Services.Shared.SystemLists.Query.ListCounties.County, Contracts.V3.Models.Shared.SystemLists.County>();
            CreateMap<Application.Services.Shared.SystemLists.Query.ListParishes.Parish, Contracts.V3.Models.Shared.SystemLists.Parish>();
            CreateMap<Application.Services.Shared.SystemLists.Query.ListRegistrationTypes.RegistrationType, Contracts.V3.Models.Shared.SystemLists.RegistrationType>();
            CreateMap<Application.Services.Shared.SystemLists.Query.ListMaritalStatus.MaritalStatus, Contracts.V3.Models.Shared.SystemLists.MaritalStatus>();
            CreateMap<Application.Services.Shared.SystemLists.Query.ListIdentificationDocumentTypes.IdentificationDocumentType, Contracts.V3.Models.Shared.SystemLists.IdentificationDocumentType>();

            // A second map targets the contract Country from the domain Country: Code comes from
            // CodeISO3166 and Name from Description, while any other members are still matched by
            // name.
            CreateMap<Domain.Shared.Models.Country, Contracts.V3.Models.Shared.SystemLists.Country>()
                .ForMember(
                    dest => dest.Code,
                    opt => opt.MapFrom(src => src.CodeISO3166)
                )
                .ForMember(
                    dest => dest.Name,
                    opt => opt.MapFrom(src => src.Description)
                );

            // These short names compile because each resolves to a single type among the imported
            // namespaces; sources use the plain name and destinations the List-prefixed name.
            CreateMap<PersonType, ListPersonType>();
            CreateMap<LearningInstitution, ListLearningInstitution>();
            CreateMap<ProfessionalOrder, ListProfessionalOrder>();
            CreateMap<Specialty, ListSpecialty>();
            // EducationLevel exists on both sides, so it is qualified like the types above.
            CreateMap<Application.Services.Shared.SystemLists.Query.ListEducationLevels.EducationLevel, Contracts.V3.Models.Shared.SystemLists.EducationLevel>();
            CreateMap<SurgeryMicrobialContaminationClassification, ListSurgeryMicrobialContaminationClassification>();
            CreateMap<SurgeryType, ListSurgeryType>();
            CreateMap<AnesthesiaType, ListAnesthesiaType>();
            CreateMap<ClinicalProcedureClassification, ListClinicalProcedureClassification>();
            CreateMap<ClinicalProcedure, ListClinicalProcedure>();
            // The source and destination names differ here, but the copy still goes by matching
            // property names, not type names.
            CreateMap<Laterality, ListClinicalProcedureLaterality>();
            CreateMap<HumanBodyPart, ListHumanBodyPart>();
        }
    }
}
