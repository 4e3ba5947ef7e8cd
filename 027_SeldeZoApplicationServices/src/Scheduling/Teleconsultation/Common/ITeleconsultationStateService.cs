/*
 * Contract for cancelling a SOAP teleconsultation with a cancel reason motive, the patient and the
 * inserting user. It returns void or a CancelSOAPTeleconsultationErrorCode. The domain Motive type
 * is aliased here as TeleconsultationMotive.
 */
using System.Threading.Tasks;

using API.Services.Responses;

using SeldeZo.Domain.Patients.Models;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;

using TeleconsultationMotive = SeldeZo.Domain.Scheduling.Teleconsultation.Models.Motive;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public interface ITeleconsultationStateService
    {
        Task<ServiceResponseWithVoidOrError<CancelSOAPTeleconsultationErrorCode>> CancelSOAPTeleconsultationAsync(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, TeleconsultationMotive cancelReason, Patient patient, long insertUser);
    }
}
