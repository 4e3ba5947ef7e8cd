/*
 * A MediatR request carrying a teleconsultation id and a job execution id, answered either by
 * success with no value or by an error typed by SetConfirmPatientCommandErrorCode.
 */
using SeldeZo.Domain.Extensibility.SystemScheduler.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common;

using Microsoft.Extensions.Logging;

using API.Services.Responses;
using API.UnitOfWork;

using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.SetConfirmPatient
{
    public class SetConfirmPatientCommand : IRequest<ServiceResponseWithVoidOrError<SetConfirmPatientCommandErrorCode>>
    {
        /// <summary>
        /// Both values are set only here, and the properties have getters only, so the request
        /// cannot change after it is created.
        /// </summary>
        public SetConfirmPatientCommand(int teleconsultationId, string jobExecutionId)
        {
            TeleconsultationId = teleconsultationId;

            JobExecutionId = jobExecutionId;
        }

        public int TeleconsultationId { get; }

        public string JobExecutionId { get; }
    }
}
