/*
 * Immutable MediatR request that carries the teleconsultation id, the SoapId that
 * StartTeleconsultationCommandHandler associates the teleconsultation with, and a long user id.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.StartTeleconsultation
{
    public class StartTeleconsultationCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationId { get; }
        public int SoapId { get; }
        public long InsertUser { get; }

        public StartTeleconsultationCommand(int teleconsultationId, 
            int soapId,
            long insertUser)
        {
            TeleconsultationId = teleconsultationId;
            SoapId = soapId;
            InsertUser = insertUser;
        }
    }
}
