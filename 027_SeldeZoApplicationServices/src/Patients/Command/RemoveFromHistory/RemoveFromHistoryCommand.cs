/*
 * MediatR request to take one patient out of history. The handler uses InsertUser both for the
 * access check and for the repository update.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Patients.Command.RemoveFromHistory
{
    public class RemoveFromHistoryCommand : IRequest<ServiceResponse>
    {
        public RemoveFromHistoryCommand(int patientId, long insertUser)
        {
            PatientId = patientId;
            InsertUser = insertUser;
        }

        public int PatientId { get; set; }
        public long InsertUser { get; set; }
    }
}
