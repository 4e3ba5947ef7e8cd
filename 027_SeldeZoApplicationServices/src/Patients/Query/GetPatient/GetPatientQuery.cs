/*
 * MediatR request for one patient by id, carrying the InsertUser value alongside; its reply is
 * this namespace's Patient model wrapped in a ServiceResponse.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Patients.Models;

namespace SeldeZo.Application.Services.Patients.Query.GetPatient
{
    public class GetPatientQuery : IRequest<ServiceResponse<Patient>>
    {
        public GetPatientQuery(
            int patientId,
            long insertUser
        )
        {
            this.PatientId = patientId;

            this.InsertUser = insertUser;
        }

        public int PatientId { get; set; }

        public long InsertUser { get; set; }
    }
}
