/*
 * Input for aborting a teleconsultation found through its appointment id, recorded against the
 * inserting user.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AbortTeleconsultation
{
    public class AbortTeleconsultationCommand : IRequest<ServiceResponse>
    {
        public AbortTeleconsultationCommand(long appointmentId, long insertUser)
        {
            AppointmentId = appointmentId;
            InsertUser = insertUser;
        }

        public long AppointmentId { get; set; }

        public long InsertUser { get; set; }
    }
}
