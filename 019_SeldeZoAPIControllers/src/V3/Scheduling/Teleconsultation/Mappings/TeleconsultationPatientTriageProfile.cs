using AutoMapper;
using SeldeZo.Contracts.V3.Models.Patients;

namespace SeldeZo.API.Controllers.V3.Scheduling.Teleconsultation.Mappings
{
    public class TeleconsultationPatientTriageProfile : Profile
    {
        public TeleconsultationPatientTriageProfile()
        {
            // The service identifier types are distinct, so each one needs its own map from
            // the shared contract Identifier.
            CreateMap<Identifier, Application.Services.Scheduling.Teleconsultation.Command.CreateTeleconsultationTriage.Identifier>();
            CreateMap<Identifier, Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationTriagesByPatient.Identifier>();
            CreateMap<Identifier, Application.Services.Scheduling.Teleconsultation.Command.AddPersonToCall.Identifier>();
            CreateMap<Identifier, Application.Services.Scheduling.Teleconsultation.Command.Obsolete.GenerateEvents.Identifier>();
        }
    }
}
