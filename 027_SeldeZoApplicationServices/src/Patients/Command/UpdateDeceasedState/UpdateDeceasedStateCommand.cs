/*
 * Carries a deceased-state change for a patient. A date of death asks the handler to mark the
 * patient deceased, while a null date asks it to revert that state.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Common;
using System;

namespace SeldeZo.Application.Services.Patients.Command.UpdateDeceasedState
{
	public class UpdateDeceasedStateCommand : IRequest<ServiceResponse>
	{
		/// <summary>
		/// The handler reads ModifiedValue from cause, pathology and cancellation; a null
		/// CauseOfDeath keeps the patient's current cause.
		/// </summary>
		public UpdateDeceasedStateCommand(int patientId, DomainPartialUpdate<string> causeOfDeath, DateTime? dateOfDeath, DomainPartialUpdate<int?> causeOfDeathPathologyId, long insertUser, DomainPartialUpdate<bool> cancelFutureActivities)
		{
			PatientId = patientId;
			CauseOfDeath = causeOfDeath;
			DateOfDeath = dateOfDeath;
			CauseOfDeathPathologyId = causeOfDeathPathologyId;
			InsertUser = insertUser;
			CancelFutureActivities = cancelFutureActivities;
		}

		public int PatientId { get; set; }

		public DomainPartialUpdate<string> CauseOfDeath { get; set; }

		public DateTime? DateOfDeath { get; set; }

		public DomainPartialUpdate<int?> CauseOfDeathPathologyId { get; set; }

		public long InsertUser { get; set; }

		public DomainPartialUpdate<bool> CancelFutureActivities { get; set; }
	}
}
