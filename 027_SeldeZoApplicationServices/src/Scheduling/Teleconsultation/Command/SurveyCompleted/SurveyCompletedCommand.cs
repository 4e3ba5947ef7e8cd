/*
 * Immutable MediatR request naming a teleconsultation by integer id and a patient by Guid key; its
 * handler answers with a plain ServiceResponse.
 */
using API.Services.Responses;
using MediatR;
using System;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SurveyCompleted
{
    public class SurveyCompletedCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationId { get; }
        public Guid PatientPk { get; }

        public SurveyCompletedCommand(int teleconsultationId, Guid patientPk)
        {
            TeleconsultationId = teleconsultationId;
            PatientPk = patientPk;
        }
    }
}
