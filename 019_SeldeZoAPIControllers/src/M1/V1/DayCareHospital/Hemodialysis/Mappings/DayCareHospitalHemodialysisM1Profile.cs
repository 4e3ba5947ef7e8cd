/*
 * Registers one-way AutoMapper maps that turn hemodialysis query results from the application
 * layer into the M1 V1 response contracts. Each map is set up in the constructor, and because no
 * member options are given, destination members are filled by matching member names.
 */
using AutoMapper;
using M1_Querys_Treatment = SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.EpisodeTreatmentInformation;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.GetHemodialysisPatientInformation;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListAllPatients;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListCurrentPatients;
using SeldeZo.Application.Services.DayCareHospital.Hemodialysis.Query.ListMovementType;
using SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis;
using M1_Responses = SeldeZo.Contracts.M1.V1.Models.DayCareHospital.Hemodialysis;
using M1_Querys = SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListPatientHemodialysisEpisodes;
using M1_Querys_ContactsPerson = SeldeZo.Application.Services.DayCareHospital.Hemodialysis.PatientEpisodes.Query.ListEpisodeContactsPerson;
namespace SeldeZo.API.Controllers.M1.V1.DayCareHospital.Hemodialysis.Mappings
{
    public class DayCareHospitalHemodialysisM1Profile : Profile
    {
        public DayCareHospitalHemodialysisM1Profile()
        {
            CreateMap<ListMovementTypeResult, M1_Responses.ListMovementTypes>();
            CreateMap<ListAllPatientsResult, M1_Responses.ListAllPatients>();
            CreateMap<ListCurrentPatientsResult, M1_Responses.CurrentHemodialysisPatients>();
            // Both types are named DayCareHemodialiseEpisode, so the namespace aliases are what
            // keep source and destination apart.
            CreateMap<M1_Querys.DayCareHemodialiseEpisode, M1_Responses.DayCareHemodialiseEpisode>();
            CreateMap<M1_Querys_Treatment.EpisodeTreatmentInformation, M1_Responses.EpisodeTreatmentInformation>();
            CreateMap<M1_Querys_ContactsPerson.EpisodeTransportationData, M1_Responses.EpisodeTransportationData>();
            CreateMap<M1_Querys_ContactsPerson.EpisodeContactPerson, M1_Responses.EpisodeContactPerson>();
            // Members typed as the contact-person or transportation-data classes are converted
            // through the two maps above, so those maps must stay registered.
            CreateMap<M1_Querys_ContactsPerson.EpisodeContactsPerson, M1_Responses.ListEpisodeContactsPerson>();
            // These types come from the plain namespace imports, not from an alias.
            CreateMap<HemodialysisPatientInformationResult, HemodialysisHeaderPatientCurrentInfo>();

        }
        
    }
}
