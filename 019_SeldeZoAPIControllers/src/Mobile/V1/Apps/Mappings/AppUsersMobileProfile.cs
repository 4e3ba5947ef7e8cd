/*
 * Maps a patient to the result returned after pairing with a pairing code. Name and DateOfBirth
 * are renamed to their Patient-prefixed destination members.
 */
using SeldeZo.Application.Services.Apps.Command.PairPatientWIthPairingCode;
using SeldeZo.Contracts.Mobile.V1.Models.Apps;
using AutoMapper;

namespace SeldeZo.API.Controllers.Mobile.V1.Apps.Mappings
{
    public class AppUsersMobileProfile : Profile
    {
        public AppUsersMobileProfile()
        {
            // Members with matching names copy by convention.
            CreateMap<Patient, PairedPatientWithPairingCode>()
                .ForMember(dest => dest.PatientName, opt =>
                {
                    opt.MapFrom(src => src.Name);
                })
                .ForMember(dest => dest.PatientDateOfBirth, opt =>
                {
                    opt.MapFrom(src => src.DateOfBirth);
                });
        }
    }
}
