/*
 * Request record for the agreement lookup keyed by an app user rather than by explicit financial
 * entity ids; it declares an agreement list or a by-app-user error code as its answer.
 */
using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreementsByAppUser
{
    public class GetScheduleOwnerAgreementsByAppUserQuery : IRequest<ServiceResponseWithSuccessOrError<List<VacancySearchScheduleOwnerAgreement>, GetScheduleOwnerAgreementsByAppUserQueryErrorCode>>
    {
        public GetScheduleOwnerAgreementsByAppUserQuery(Guid scheduleOwnerPk, int clinicalProcedureId, int appUserId)
        {
            ScheduleOwnerPk = scheduleOwnerPk;
            ClinicalProcedureId = clinicalProcedureId;
            AppUserId = appUserId;
        }

        public Guid ScheduleOwnerPk { get; set; }
        public int ClinicalProcedureId { get; set; }
        /// <summary>
        /// Getter-only, so the app user id can be set only through the constructor.
        /// </summary>
        public int AppUserId { get; }
    }
}
