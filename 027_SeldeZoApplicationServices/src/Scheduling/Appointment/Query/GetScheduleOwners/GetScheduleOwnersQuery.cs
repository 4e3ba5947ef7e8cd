/*
 * Holds the inputs of a MediatR request answered with either a ScheduleOwner list or a
 * GetScheduleOwnersQueryErrorCode error: the financial entity, procedure and organization filters,
 * plus the requesting user.
 */
using API.Services.Responses;
using FluentValidation;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.GetScheduleOwners
{
	public class GetScheduleOwnersQuery : IRequest<ServiceResponseWithSuccessOrError<List<ScheduleOwner>, GetScheduleOwnersQueryErrorCode>>
	{
		public GetScheduleOwnersQuery(
			int financialEntityId,
			List<int> clinicalProcedureIds,
			List<int> organizationIds,
			long insertUser)
		{
			FinancialEntityId = financialEntityId;
			ClinicalProcedureIds = clinicalProcedureIds;
			OrganizationIds = organizationIds;
			InsertUser = insertUser;
		}

		public int FinancialEntityId { get; set; }
		public List<int> ClinicalProcedureIds { get; set; }
		public List<int> OrganizationIds { get; set; }
		/// <summary>
		/// Only code in this assembly can reassign it after construction.
		/// </summary>
		public long InsertUser { get; internal set; }
	}
}
