/*
 * Registers AutoMapper maps from the application layer's inpatient professional query results to
 * the V2 contract models of the same simple names, which ProfessionalController applies to its
 * list query results.
 */
using SeldeZo.Application.Services.Inpatient.Professional.Query.ListActiveProfessionals;
using SeldeZo.Application.Services.Inpatient.Professional.Query.ListInpatientAreas;
using SeldeZo.Application.Services.Inpatient.Professional.Query.ListPatientRequests;

namespace SeldeZo.API.Controllers.V2.Inpatient.Professional.Mappings
{
    using AutoMapper;

    public class ProfessionalProfile : Profile
    {
        public ProfessionalProfile()
        {
            CreateMap<ListInpatientAreas, SeldeZo.Contracts.V2.Models.Inpatient.Professional.ListInpatientAreas>();
            CreateMap<ListPatientRequests, SeldeZo.Contracts.V2.Models.Inpatient.Professional.ListPatientRequests>();
            // The nested request info type needs its own map so that request info values inside a
            // mapped patient request list are converted too.
            CreateMap<ListPatientRequests.PatientRequestInfo, SeldeZo.Contracts.V2.Models.Inpatient.Professional.PatientRequestInfo>();
            CreateMap<ListActiveProfessionals, SeldeZo.Contracts.V2.Models.Inpatient.Professional.ListActiveProfessionals>();
        }
    }
}
