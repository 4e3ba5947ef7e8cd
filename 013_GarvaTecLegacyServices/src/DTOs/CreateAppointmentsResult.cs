/*
 * Bundles a result code, messages and the appointment service's same-named result, qualified so it
 * doesn't resolve to this class.
 */
using GarvaTec.LegacyServices.AppointmentService;

namespace GarvaTec.LegacyServices.DTOs
{
    public class CreateAppointmentsResult
    {
        public CreateAppointmentsResultCode ResultCode { get; set; }
        public AppointmentService.CreateAppointmentsResult Appointments { get; set; }
        public Message[] Messages { get; set; }
    }
}
