/*
 * Registers AutoMapper maps that turn inpatient professional query results into V3 contract
 * models, plus two organization-unit maps whose targets come from the obsolete contracts
 * namespace.
 */
using AutoMapper;
using SeldeZo.Application.Services.Inpatient.Professional.Query.ListActiveProfessionals;
using SeldeZo.Application.Services.Inpatient.Professional.Query.ListInpatientAreas;
using SeldeZo.Application.Services.Inpatient.Professional.Query.ListPatientRequestMessages;
using SeldeZo.Application.Services.Inpatient.Professional.Query.ListPatientRequests;
using SeldeZo.Contracts.Obsolete.V3.Models.Inpatient.Professional;
using cv3 = SeldeZo.Contracts.V3.Models.Inpatient.Professional;

namespace SeldeZo.API.Controllers.V3.Inpatient.Professional.Mappings {
    public class ProfessionalProfile : Profile {
        public ProfessionalProfile() {
            CreateMap<ListInpatientAreas, cv3.ListInpatientAreas>();

            CreateMap<ListPatientRequests, cv3.ListPatientRequests>();
            // The nested request type gets its own map because AutoMapper needs a registered map
            // for every pair of differing member types.
            CreateMap<ListPatientRequests.PatientRequestInfo, cv3.PatientRequestInfo>();

            CreateMap<ListActiveProfessionals, cv3.ListActiveProfessionals>();
            
            CreateMap<ListPatientRequestMessages, cv3.ListPatientRequestMessages>();

            // The destination names here resolve through the non-aliased obsolete contracts
            // import. The sources are fully qualified organization query types.
            CreateMap<Application.Services.Inpatient.Organization.Query.ListOrganicUnits.OrganicUnit, ListInpatientOrganicUnit>();
            CreateMap<Application.Services.Inpatient.Organization.Query.ListOrganicUnits.InpatientArea, ListOrganicUnitInpatientAreas>();
        }
    }
}
