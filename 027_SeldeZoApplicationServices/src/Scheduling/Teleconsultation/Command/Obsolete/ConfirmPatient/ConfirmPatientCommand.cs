/*
 * Immutable MediatR request that carries a single teleconsultation id and expects a plain,
 * non-generic ServiceResponse in return.
 */
using System;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.ConfirmPatient
{
    public class ConfirmPatientCommand : IRequest<ServiceResponse>
    {
        public ConfirmPatientCommand(int teleconsultationId)
        {
            TeleconsultationId = teleconsultationId;
        }

        public int TeleconsultationId { get; }
    }
}
