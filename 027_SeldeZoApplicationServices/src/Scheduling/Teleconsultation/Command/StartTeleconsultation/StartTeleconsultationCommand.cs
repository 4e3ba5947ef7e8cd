/*
 * Immutable MediatR request to start a teleconsultation and link it to a SOAP record on behalf of
 * the acting user.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.StartTeleconsultation
{
    public class StartTeleconsultationCommand : IRequest<ServiceResponseWithVoidOrError<StartTeleconsultationCommandErrorCode>>
    {
        public int TeleconsultationId { get; }
        public int SoapId { get; }
        public long InsertUser { get; }

        /// <summary>
        /// Values are stored unchanged; the handler checks that both ids exist before using them.
        /// </summary>
        public StartTeleconsultationCommand(int teleconsultationId, int soapId, long insertUser)
        {
            this.TeleconsultationId = teleconsultationId;
            this.SoapId = soapId;
            this.InsertUser = insertUser;
        }
    }
}
