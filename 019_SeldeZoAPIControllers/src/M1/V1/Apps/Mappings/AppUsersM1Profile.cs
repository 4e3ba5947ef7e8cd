/*
 * Registers the AutoMapper map from the application PatientPairing to the contract PatientPairing
 * that the controller returns.
 */
using AutoMapper;
using SeldeZo.Application.Services.Apps.Query.ListPairedPatients;


namespace SeldeZo.API.Controllers.M1.V1.Apps.Mappings
{
    public class AppUsersM1Profile : Profile
    {
        public AppUsersM1Profile()
        {
            CreateMap<PatientPairing, SeldeZo.Contracts.M1.V1.Models.Apps.PatientPairing>();
        }
    }
}
