/*
 * Immutable MediatR request naming an appointment, an optional billing organization and the
 * inserting user. CreateAppointmentTeleconsultationCommandHandler passes a null
 * BillingOrganizationId unchanged to teleconsultation creation.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.CreateAppointmentTeleconsultation
{
  public class CreateAppointmentTeleconsultationCommand : IRequest<ServiceResponseWithVoidOrError<CreateAppointmentTeleconsultationCommandErrorCode>>
  {
    public CreateAppointmentTeleconsultationCommand(long appointmentId, int? billingOrganizationId, long insertUser)
    {
      AppointmentId = appointmentId;
      BillingOrganizationId = billingOrganizationId;
      InsertUser = insertUser;
    }

    public long AppointmentId { get; }
    public int? BillingOrganizationId { get; }
    public long InsertUser { get; }
  }
}
