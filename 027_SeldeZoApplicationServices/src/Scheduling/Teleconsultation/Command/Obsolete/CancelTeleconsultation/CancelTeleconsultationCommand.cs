/*
 * Carries a MediatR request that returns a ServiceResponse: the teleconsultation to cancel, the
 * cancel reason id and the user id stored as InsertUser.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.CancelTeleconsultation
{
    public class CancelTeleconsultationCommand : IRequest<ServiceResponse>
    {
        public CancelTeleconsultationCommand(
            int teleconsultationId,
            int cancelReasonId,
            long insertUser
        )
        {
            TeleconsultationId = teleconsultationId;
            CancelReasonId = cancelReasonId;
            InsertUser = insertUser;
        }

        /// <summary>
        /// These properties have public setters, so a caller can change the values after
        /// construction.
        /// </summary>
        public int TeleconsultationId { get; set; }
        public int CancelReasonId { get; set; }
        public long InsertUser { get; set; }
    }
}
