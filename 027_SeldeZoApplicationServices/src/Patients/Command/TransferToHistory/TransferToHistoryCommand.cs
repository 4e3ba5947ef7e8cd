/*
 * MediatR request to move a patient into history with a reason, optionally cancelling future
 * activities, with InsertUser as the acting user whose access is checked.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Patients.Command.TransferToHistory;

public class TransferToHistoryCommand : IRequest<ServiceResponse>
{
	public TransferToHistoryCommand(int patientId, string reason, bool cancelFutureActivities, long insertUser)
	{
		PatientId = patientId;
		Reason = reason;
		CancelFutureActivities = cancelFutureActivities;
		InsertUser = insertUser;
	}

	public int PatientId { get; set; }

	public string Reason { get; set; }

	public bool CancelFutureActivities { get; set; }

	public long InsertUser { get; set; }
}
