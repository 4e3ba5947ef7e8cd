/*
 * Contract for sending patient communications tied to teleconsultations and appointments, with one
 * asynchronous method per event such as check-in, cancellation, scheduling, call start and finish.
 * Most methods take the Patient, the Teleconsultation domain model and a long insertUser.
 * CancelPhoneAsync and the two SchedulingAppointment methods take an Appointment instead, and
 * PhoneCallFinishAsync takes organization and appointment ids. Only PairingCodeAsync and
 * PairingConfirmationAsync return data: a result per CommunicationType, and a void-or-error
 * response carrying a SendCommunicationErrorCode.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Models;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Models.Enums;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Scheduling.Appointment.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Common
{
    public interface ICommunicationsService
    {
        /// <summary>
        /// Inside this namespace the bare name Teleconsultation resolves to the enclosing
        /// namespace, so the model type is written from Domain, which binds to SeldeZo.Domain.
        /// </summary>
        Task CheckInAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser);

        Task AdvanceCheckInAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser);

        /// <summary>
        /// Returns one CommunicationResult per CommunicationType, keyed by that type.
        /// </summary>
        Task<Dictionary<CommunicationType, CommunicationResult>> PairingCodeAsync(
            Patient patient,
            string pairingCode,
            long insertUser);

        Task LateCheckInAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser);

        Task MissCheckInAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser);

        /// <summary>
        /// The only teleconsultation method that also takes a Motive for the state change.
        /// </summary>
        Task CancelAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser,
            Motive teleconsultationStateMotive);

        Task UnscheduleAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser);

        Task CancelPhoneAsync(
            Patient patient,
            Domain.Scheduling.Appointment.Models.Appointment appointment,
            long insertUser);

        /// <summary>
        /// surveyUrl comes after insertUser here but before it in FinishAsync; since the two have
        /// different types, swapping them positionally does not compile.
        /// </summary>
        Task PaymentConfirmationAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser,
            string surveyUrl);

        Task ScheduleAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser);

        Task StartCallAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser,
            string token);

        /// <summary>
        /// Takes the person's devices, a token and an app-user identifier, and unlike its
        /// neighbours has no insertUser.
        /// </summary>
        Task CallPersonAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            List<Device> personDevices,
            string token,
            string appUserIdentifier);

        Task CancelCallAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser);

        Task FinishAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            string surveyUrl,
            long insertUser);

        Task SummaryChangedAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser);

        Task InWaitingRoomAsync(
            Patient patient,
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation,
            long insertUser);

        /// <summary>
        /// Works without a teleconsultation, identifying the call by organization id and
        /// appointment id.
        /// </summary>
        Task PhoneCallFinishAsync(
            Patient patient,
            int organizationId,
            long insertUser,
            string surveyUrl,
            long appointmentId
        );

        /// <summary>
        /// Takes an int patientId and an int appUserId rather than a Patient and a long insertUser.
        /// </summary>
        Task SchedulingAppointmentAlertAsync(int patientId, Domain.Scheduling.Appointment.Models.Appointment appointment, int appUserId);

        Task SchedulingAppointmentAsync(int patientId, Domain.Scheduling.Appointment.Models.Appointment appointment, int appUserId);

        /// <summary>
        /// Reports failure through SendCommunicationErrorCode instead of returning a bare Task.
        /// </summary>
        Task<ServiceResponseWithVoidOrError<SendCommunicationErrorCode>> PairingConfirmationAsync(
            Patient patient,
            long insertUser);
    }
}
