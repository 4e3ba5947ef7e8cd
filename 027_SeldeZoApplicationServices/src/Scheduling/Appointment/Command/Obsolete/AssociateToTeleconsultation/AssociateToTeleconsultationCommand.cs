/*
 * Request to attach a teleconsultation to an existing appointment, carrying the appointment id,
 * the acting user and the creation motive ids; the list is stored as given and may be null.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.AssociateToTeleconsultation
{
    public class AssociateToTeleconsultationCommand: IRequest<ServiceResponse>
    {
        public long AppointmentId { get; }
        public long InsertUser { get; }
        public List<int> CreationMotivesIds { get; }

        public AssociateToTeleconsultationCommand(long appointmentId, long insertUser, List<int> creationMotivesIds)
        {
            AppointmentId = appointmentId;
            InsertUser = insertUser;
            CreationMotivesIds = creationMotivesIds;
        }
    }
}
