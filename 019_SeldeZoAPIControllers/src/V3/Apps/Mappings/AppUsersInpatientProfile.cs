/*
 * Registers AutoMapper maps that turn application-layer results into the V3 API contract models,
 * which AutoMapper fills by matching property names.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Query.ListLanguages;
using SeldeZo.Application.Services.Apps.Command.PairFamilyMember;
using SeldeZo.Application.Services.Inpatient.Professional.Query.GetProfessionalAvailabilty;
using SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterPatient;

namespace SeldeZo.API.Controllers.V3.Apps.Mappings
{
    public class AppUsersInpatientProfile : Profile
    {
        public AppUsersInpatientProfile()
        {
            // The destination types are written out in full because each has the same simple name
            // as its source type.
            CreateMap<PairFamilyMemberResult, Contracts.V3.Models.Apps.PairFamilyMemberResult>();
            CreateMap<ListLanguages, Contracts.V3.Models.Apps.ListLanguages>();
            CreateMap<GetProfessionalAvailability, Contracts.V3.Models.Inpatient.Professional.GetProfessionalAvailability>();
            // Each map runs one way only, with no ReverseMap.
            CreateMap<RegisterPatientResult, Contracts.V3.Models.Apps.RegisterPatientResult>();
        }
    }
}
