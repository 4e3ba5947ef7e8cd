/*
 * Contract for teleconsultation operations driven by an appointment: creating one, cancelling it,
 * notifying about the cancellation and rescheduling. Create and cancel return the teleconsultation
 * or a typed error code. Reschedule returns void or an error, and notification returns nothing.
 * Cancel and notify take an AppointmentCancelledBy value so that the cancelling party travels with
 * the call.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

using API.Services.Responses;

using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public interface ITeleconsultationSchedulingService
    {
        Task<ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CancelAppointmentTeleconsultationErrorCode>> CancelAppointmentTeleconsultationTransactionAsync(Domain.Scheduling.Appointment.Models.Appointment appointment,
                                                                AppointmentCancelledBy appointmentCancelledBy, int? cancelReasonId, Domain.Apps.Models.Device device, long insertUser);

        /// <summary>
        /// Takes the appointment by id, where the other members take the loaded appointment. The
        /// waiting room id and the billing organization id are optional.
        /// </summary>
        Task<ServiceResponseWithSuccessOrError<Domain.Scheduling.Teleconsultation.Models.Teleconsultation, CreateAppointmentTeleconsultationErrorCode>> CreateAppointmentTeleconsultationTransactionAsync(long appointmentId, Domain.Patients.Models.Patient patient, AppUser appUser,
                                                               List<int> creationMotivesIds, long insertUser, int? teleconsultationWaitingRoomId, AppUserDeviceLink appUserDeviceLink, List<string> countryCodes, int? billingOrganizationId);

        /// <summary>
        /// Kept apart from the cancel call, so a caller can pass in the teleconsultation that the
        /// cancel call returned.
        /// </summary>
        Task NotifyCancelledAppointmentTeleconsultationAsync(Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, Domain.Scheduling.Appointment.Models.Appointment appointment,
                                                                long insertUser, AppointmentCancelledBy appointmentCancelledBy);

        Task<ServiceResponseWithVoidOrError<RescheduleTeleconsultationErrorCode>> RescheduleAsync(RescheduleTeleconsultation request, Domain.Scheduling.Appointment.Models.Appointment appointment,
                                                    Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation, Device device);
    }
}
