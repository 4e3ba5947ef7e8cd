/*
 * Request record for the agreements lookup: it carries the schedule owner, the clinical procedure,
 * the financial entity ids to report on, and the calling user, and declares that its handler
 * answers with a list of per-entity agreement rows or an error code.
 */
using API.Services.Responses;
using MediatR;
using System;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnerAgreements
{
    public class GetScheduleOwnerAgreementsQuery : IRequest<ServiceResponseWithSuccessOrError<List<VacancySearchScheduleOwnerAgreement>, GetScheduleOwnerAgreementsQueryErrorCode>>
    {
        public GetScheduleOwnerAgreementsQuery(Guid scheduleOwnerPk, int clinicalProcedureId, List<int> financialEntityIds, long insertUser)
        {
            ScheduleOwnerPk = scheduleOwnerPk;
            ClinicalProcedureId = clinicalProcedureId;
            // The list is later expanded by Dapper into an IN clause, one parameter per id; an
            // empty list matches no rows.
            FinancialEntityIds = financialEntityIds;
            InsertUser = insertUser;
        }

        public Guid ScheduleOwnerPk { get; set; }
        public int ClinicalProcedureId { get; set; }
        public List<int> FinancialEntityIds { get; set; }
        public long InsertUser { get; set; }
    }
}
