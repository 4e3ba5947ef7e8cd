/*
 * Registers AutoMapper maps that turn application-layer results and queries into V2 contract
 * models of the same names.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps;
using SeldeZo.Application.Services.Apps.Command.Obsolete.RegisterPatient;
using SeldeZo.Contracts.V2.Models.Apps;
using System;

namespace SeldeZo.API.Controllers.V2.Apps.Mappings
{
    public class AppUsersInpatientProfile : Profile
    {
        public AppUsersInpatientProfile()
        {
            // Each map has no member configuration, so properties are paired by matching names.
            CreateMap<Application.Services.Apps.Command.PairFamilyMember.PairFamilyMemberResult, Contracts.V2.Models.Apps.PairFamilyMemberResult>();

            CreateMap<Application.Services.Apps.Query.ListLanguages.ListLanguages, Contracts.V2.Models.Apps.ListLanguages>();

            CreateMap<Application.Services.Inpatient.Professional.Query.GetProfessionalAvailabilty.GetProfessionalAvailability,
            Contracts.V2.Models.Inpatient.Professional.GetProfessionalAvailability>();

            // Both imported namespaces declare RegisterPatientResult, so the full names keep
            // source and destination unambiguous.
            CreateMap<Application.Services.Apps.Command.Obsolete.RegisterPatient.RegisterPatientResult, Contracts.V2.Models.Apps.RegisterPatientResult>();
        }
    }
}
