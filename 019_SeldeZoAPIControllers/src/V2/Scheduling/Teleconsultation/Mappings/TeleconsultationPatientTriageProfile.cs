/*
 * Maps the V2 contract patient Identifier onto the separate Identifier type that each application
 * command or query declares, so a controller can pass a request's identifier straight into any of
 * those requests.
 */
using AutoMapper;
using SeldeZo.Contracts.V2.Models.PatientAdministration;

namespace SeldeZo.API.Controllers.V2.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationPatientTriageProfile : Profile
    {
        public TeleconsultationPatientTriageProfile()
        {
            // The triage controller's create action uses this map.
            CreateMap<Identifier, Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationTriage.Identifier>();
            CreateMap<Identifier, Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationTriagesByPatient.Identifier>();
            CreateMap<Identifier, Application.Services.Scheduling.Teleconsultation.Command.AddPersonToCall.Identifier>();
            CreateMap<Identifier, Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GenerateEvents.Identifier>();
        }
    }
}
