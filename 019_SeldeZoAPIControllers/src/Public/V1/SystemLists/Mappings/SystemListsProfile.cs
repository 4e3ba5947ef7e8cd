/*
 * Registers AutoMapper maps from the system-list query results (specialties, clinical procedure
 * classifications and clinical procedures) to the public V1 list types, matching members by name.
 * The system lists controller uses these maps.
 */
using AutoMapper;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedureClassifications;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListClinicalProcedures;
using SeldeZo.Application.Services.Shared.SystemLists.Query.ListSpecialties;
using SeldeZo.Contracts.Public.V1.Models.Shared.SystemLists;

namespace SeldeZo.API.Controllers.Public.V1.SystemLists.Mappings
{
    public class SystemListsProfile : Profile
    {

        public SystemListsProfile()
        {
            CreateMap<Specialty, ListSpecialty>();
            CreateMap<ClinicalProcedureClassification, ListClinicalProcedureClassification>();
            CreateMap<ClinicalProcedure, ListClinicalProcedure>();
        }
    }
}
