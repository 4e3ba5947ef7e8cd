/*
 * Immutable MediatR request carrying an appointment id, the acting user id and an optional billing
 * organization id. Its reply is a claim or errors typed by
 * SimulateClaimForAppointmentCommandErrorCode.
 */
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using MediatR;

namespace SeldeZo.Application.Services.Billing.Claims.Command.SimulateClaimForAppointment
{
    public class SimulateClaimForAppointmentCommand : IRequest<ServiceResponseWithSuccessOrError<TeleconsultationClaim,
            SimulateClaimForAppointmentCommandErrorCode>> 
    {
        public long AppointmentId { get; }
        public long InsertUser { get; }

        public int? BillingOrganizationId { get; }

        public SimulateClaimForAppointmentCommand(long appointmentId,
            long insertUser, int? billingOrganizationId)
        {
            AppointmentId = appointmentId;
            InsertUser = insertUser;
            BillingOrganizationId = billingOrganizationId;
        }
    }
}
