#nullable enable

using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.GetSociodemographicProfile;
using AutoMapper;
using MediatR;

namespace SeldeZo.API.Controllers.M1.V1.Patients.Mappings
{
    /// <summary>
    /// Maps the application's profile result to the M1 contract type by matching member names, apart
    /// from the habitation confort level, which the result names PkHabitationConfortLevel.
    /// </summary>
    public class PatientSociodemographicProfileM1Profile : Profile
    {
        public PatientSociodemographicProfileM1Profile()
        {
            CreateMap<GetSociodemographicProfile, Contracts.M1.V1.Models.Patients.PatientSociodemographicProfile.GetSociodemographicProfile>()
                .ForMember(dest => dest.HabitationConfortLevelId, opt => opt.MapFrom(src => src.PkHabitationConfortLevel));
        }
    }
}
