/*
 * Maps domain new-patient-request notifications to contract models. The whole source object is
 * nested into PatientRequest, which needs a map from the source type to PatientRequest's type, and
 * patient info becomes PatientRequestInfo.
 */
using AutoMapper;
using SeldeZo.Contracts.V3.Models.Inpatient.Professional;
using SeldeZo.Domain.Inpatient.Models;

namespace SeldeZo.API.Controllers.V3.Apps.Mappings
{
    public class AppsNotificationsProfile: Profile
    {
        public AppsNotificationsProfile()
        {
            CreateMap<NotificationNewPatientRequest, Contracts.V3.Models.Apps.NotificationNewPatientRequest>()
                .ForMember(src => src.PatientRequest, opt => opt.MapFrom(dest => dest));
            CreateMap<NotificationNewPatientRequest, ListPatientRequests>();
            CreateMap<NotificationNewPatientRequestPatientInfo, PatientRequestInfo>();
        }
    }
}
