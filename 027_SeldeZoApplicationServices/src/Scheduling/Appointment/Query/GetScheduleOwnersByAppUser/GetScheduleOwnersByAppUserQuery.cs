/*
 * Request record for listing schedule owners on behalf of an app user: one financial entity, one
 * clinical procedure, candidate organizations, the user recorded as inserter, and the app user
 * whose patient links narrow the organizations.
 */
using API.Services.Responses;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwnersByAppUser
{
    public class GetScheduleOwnersByAppUserQuery : IRequest<ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersByAppUserQueryErrorCode>>
    {
        public GetScheduleOwnersByAppUserQuery(int financialEntityId, int clinicalProcedureId, List<int> organizationIds, long insertUser, int appUserId)
        {
            FinancialEntityId = financialEntityId;
            ClinicalProcedureId = clinicalProcedureId;
            OrganizationIds = organizationIds;
            InsertUser = insertUser;
            AppUserId = appUserId;
        }

        public int FinancialEntityId { get; set; }
        public int ClinicalProcedureId { get; set; }
        public List<int> OrganizationIds { get; set; }
        /// <summary>
        /// The internal setter lets code in this assembly replace InsertUser after construction;
        /// outside it, only the constructor sets it.
        /// </summary>
        public long InsertUser { get; internal set; }
        /// <summary>
        /// Getter-only, set once through the constructor.
        /// </summary>
        public int AppUserId { get; }
    }
}
