/*
 * Carries the patient id and the inserting user's id for a call-doctor-to-bed request. Both are
 * read-only and set once in the constructor.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.CallDoctorToBed
{
    public class CallDoctorToBedCommand : IRequest<ServiceResponse>
    {
        public int PatientId { get; }
        public long InsertUser { get; }

        public CallDoctorToBedCommand(int patientId, long insertUser)
        {
            this.PatientId = patientId;
            this.InsertUser = insertUser;
        }
    }
}
