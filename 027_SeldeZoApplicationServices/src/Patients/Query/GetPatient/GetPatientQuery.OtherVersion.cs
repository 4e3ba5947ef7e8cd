/*
 * Request for one patient's full record; the constructor leaves InsertUser unset, so it stays 0
 * unless assigned before the handler's access check.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Patients.Query.GetPatient
{
    public class GetPatientQuery : IRequest<ServiceResponse<Patient>>
    {
        public GetPatientQuery(int patientId)
        {
            PatientId = patientId;
        }

        public int PatientId { get; set; }

        public long InsertUser { get; set; }
    }
}
