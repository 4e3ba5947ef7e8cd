/*
 * A MediatR request for an appointment's auto-admission data, on behalf of a user within an
 * organization. CheckExemption lets a valid patient exemption count when neither the slot type nor
 * the billing moment already allows admission.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.TicketSystem.Query.GetAutoAdmissionData {
    public class GetAutoAdmissionDataQuery : IRequest<ServiceResponseWithSuccessOrError<AutoAdmissionData, GetAutoAdmissionDataQueryErrorCode>> {
        public long AppointmentId { get; }
        public int OrganizationId { get; }
        public bool CheckExemption { get; }
        /// <summary>
        /// The handler checks this user's access to OrganizationId before it reads any appointment
        /// data.
        /// </summary>
        public long UserId { get; }

        public GetAutoAdmissionDataQuery(long appointmentId, int organizationId, bool checkExemption, long userId) {
            AppointmentId = appointmentId;
            OrganizationId = organizationId;
            CheckExemption = checkExemption;
            UserId = userId;
        }
    }
}
