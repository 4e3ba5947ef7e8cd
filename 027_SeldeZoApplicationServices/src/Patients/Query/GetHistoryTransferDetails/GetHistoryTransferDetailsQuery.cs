/*
 * MediatR request for a patient's history-transfer details; InsertUser is the user whose access to
 * PatientId the handler checks before reading anything.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Patients.Query.GetHistoryTransferDetails
{
    public class GetHistoryTransferDetailsQuery : IRequest<ServiceResponse<PatientHistoryTransferDetails>>
    {
        public GetHistoryTransferDetailsQuery(int patientId, long insertUser)
        {
            PatientId = patientId;
            InsertUser = insertUser;
        }

        public int PatientId { get; set; }

        public long InsertUser { get; set; }

    }
}
