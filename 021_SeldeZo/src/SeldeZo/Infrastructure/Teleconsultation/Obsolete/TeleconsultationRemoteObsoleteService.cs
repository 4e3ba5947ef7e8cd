/*
 * Wraps a generated remote teleconsultation client (consultation, doctor and room endpoints) and
 * turns each remote call into a ServiceResponse or ServiceResponse<T> result. The constructor
 * builds a single Configuration from the waiting-room settings, and only when an API URL is set.
 * Every public method first checks that configuration and returns a "Not configured" error without
 * calling out if it is missing. Otherwise the method creates a fresh API client from the shared
 * configuration, treats a null Success flag as failure, and maps the response payload through
 * AutoMapper into domain models. An ApiException becomes an error result instead of being
 * rethrown, but any other exception type still propagates to the caller.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using API.Services.Responses;
using AutoMapper;
using Integration.Odd.Api;
using Integration.Odd.Client;
using Integration.Odd.Model;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure.Obsolete;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Legacy.Models;
using Microsoft.Extensions.Logging;

namespace SeldeZo.Infrastructure.Teleconsultation.Obsolete
{
    /// <summary>
    /// Retained for backward compatibility. Will be removed.
    /// </summary>
    [Obsolete("Replace by TeleconsultationRemoteService")]
    public class TeleconsultationRemoteObsoleteService : ITeleconsultationRemoteObsoleteService
    {
        /// <summary>
        /// Remains null when the settings carry no ApiUrl, and each method uses that null as its
        /// "not configured" signal. Once set in the constructor it is shared by every API client
        /// this instance creates.
        /// </summary>
        private readonly Configuration configuration;
        private readonly ILogger<TeleconsultationRemoteObsoleteService> logger;
        private readonly IMapper mapper;

        /// <summary>
        /// Construction never contacts the remote service; it only prepares the shared
        /// configuration. A blank URL yields an instance that answers every call with a "Not
        /// configured" error instead of failing here.
        /// </summary>
        public TeleconsultationRemoteObsoleteService(ILogger<TeleconsultationRemoteObsoleteService> logger, IRootTeleconsultationSettings rootTeleconsultationSettings, IMapper mapper)
        {
            // A null WaitingRoomRemoteSettings throws ArgumentNullException reported under the
            // rootTeleconsultationSettings parameter name. A null rootTeleconsultationSettings
            // fails earlier, on the property access itself.
            var settings = rootTeleconsultationSettings.WaitingRoomRemoteSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));

            if (!string.IsNullOrEmpty(settings.ApiUrl))
            {
                // The configuration is only created when ApiUrl is non-empty, so an empty string
                // and null both leave the service unconfigured.
                this.configuration = new Configuration { BasePath = settings.ApiUrl };
                // Registers the settings' ApiKey as the prefix for the "Authorization" key on the
                // shared configuration; it is applied to every client built from it.
                this.configuration.AddApiKeyPrefix("Authorization", settings.ApiKey);
            }

            this.logger = logger;
            this.mapper = mapper;
        }

        /// <summary>
        /// Sends doctorId and roomId to the remote create endpoint and maps the returned Data into
        /// a TeleconsultationRemote on success.
        /// </summary>
        public async Task<ServiceResponse<TeleconsultationRemote>> CreateConsultationAsync(int doctorId, int roomId, int? userId = null)
        {
            if (this.configuration == null)
            {
                return ServiceResponse<TeleconsultationRemote>.Error("Not configured");
            }

            try
            {
                // A new ConsultationsApi is built on every call; only the configuration object is
                // reused between calls.
                CreateConsultationResponse createConsultationResponse = await new ConsultationsApi(configuration).ConsultationsCreateAsync(
                    new CreateConsultation(doctorId, roomId)
                    );

                // Success is nullable, so a missing flag counts as failure, the same as false.
                if (createConsultationResponse.Success ?? false)
                {
                    return ServiceResponse<TeleconsultationRemote>.Success(mapper.Map<TeleconsultationRemote>(createConsultationResponse.Data));
                }

                // In this method the remote message is logged only on the failure path, while the
                // read, cancel, event, finish and check-in/out methods log it before checking
                // Success.
                this.logger.LogDebug("CreateConsultationAsync result is {result},", createConsultationResponse.Message);

                return ServiceResponse<TeleconsultationRemote>.Error(createConsultationResponse.Message);
            }
            catch (ApiException aex)
            {
                // An ApiException whose message contains "didnt_check" is collapsed to exactly
                // "didnt_check" and returned without a warning log. Callers can then compare the
                // error message to that fixed string, while every other ApiException keeps its
                // full message.
                if (aex.Message.Contains("didnt_check"))
                    return ServiceResponse<TeleconsultationRemote>.Error("didnt_check");

                logger.LogWarning(aex, "Error creating consultation");

                return ServiceResponse<TeleconsultationRemote>.Error(aex.Message);
            }
        }

        /// <summary>
        /// Reads one consultation by remote id and maps its Data into a TeleconsultationRemote when
        /// Success is true.
        /// </summary>
        public async Task<ServiceResponse<TeleconsultationRemote>> GetConsultationAsync(int id)
        {
            if (this.configuration == null)
            {
                return ServiceResponse<TeleconsultationRemote>.Error("Not configured");
            }

            try
            {
                GetConsultationResponse getConsultationResponse = await new ConsultationsApi(configuration).ConsultationsReadAsync(id);

                this.logger.LogDebug("GetConsultationAsync result is {result},", getConsultationResponse.Message);

                if (getConsultationResponse.Success ?? false)
                {
                    return ServiceResponse<TeleconsultationRemote>.Success(mapper.Map<TeleconsultationRemote>(getConsultationResponse.Data));
                }

                return ServiceResponse<TeleconsultationRemote>.Error(getConsultationResponse.Message);
            }
            catch (ApiException aex)
            {
                logger.LogWarning(aex, "Error getting consultation");

                return ServiceResponse<TeleconsultationRemote>.Error(aex.Message);
            }
        }

        /// <summary>
        /// Sends cancelCode to the remote cancel endpoint for consultation id. Only success or
        /// failure is returned, with no payload.
        /// </summary>
        public async Task<ServiceResponse> CancelConsultationAsync(int id, string cancelCode)
        {
            if (this.configuration == null)
            {
                return ServiceResponse.Error("Not configured");
            }

            try
            {
                CancelConsultationResponse cancelConsultationResponse = await new ConsultationsApi(configuration).ConsultationsCancelAsync(
                        id,
                        new CancelConsultation(cancelCode));

                this.logger.LogDebug("CancelConsultationAsync result is {result},", cancelConsultationResponse.Message);

                if (cancelConsultationResponse.Success ?? false)
                {
                    return ServiceResponse.Success();
                }

                return ServiceResponse.Error(cancelConsultationResponse.Message);
            }
            catch (ApiException aex)
            {
                logger.LogWarning(aex, "Error cancelling consulttion");

                return ServiceResponse.Error(aex.Message);
            }
        }

        /// <summary>
        /// Posts an event whose type and data strings are passed through unchanged to the remote
        /// events endpoint of consultation id.
        /// </summary>
        public async Task<ServiceResponse> CreateNewConsultationEvent(int id, string type, string data)
        {
            if (this.configuration == null)
            {
                return ServiceResponse.Error("Not configured");
            }

            try
            {
                CreateConsultationEventResponse createConsultationEventResponse = await new ConsultationsApi(configuration).ConsultationsEventsAsync(
                        id,
                        new ConsultationEventRequest { Type = type, Data = data });

                this.logger.LogDebug("CreateNewConsultationEvent result is {result},", createConsultationEventResponse.Message);

                if (createConsultationEventResponse.Success ?? false)
                {
                    return ServiceResponse.Success();
                }

                return ServiceResponse.Error(createConsultationEventResponse.Message);
            }
            catch (ApiException aex)
            {
                logger.LogWarning(aex, "Error creating new consultation");

                return ServiceResponse.Error(aex.Message);
            }
        }

        /// <summary>
        /// Sends terminationCode to the remote finish endpoint for consultation id and reports only
        /// success or the remote failure message.
        /// </summary>
        public async Task<ServiceResponse> FinishConsultationAsync(int id, string terminationCode)
        {
            if (this.configuration == null)
            {
                return ServiceResponse.Error("Not configured");
            }

            try
            {
                FinishConsultationResponse createConsultationEventResponse = await new ConsultationsApi(configuration).ConsultationsFinishAsync(
                        id,
                        new FinishConsultation(terminationCode));

                this.logger.LogDebug("FinishConsultationAsync result is {result},", createConsultationEventResponse.Message);

                if (createConsultationEventResponse.Success ?? false)
                {
                    return ServiceResponse.Success();
                }

                return ServiceResponse.Error(createConsultationEventResponse.Message);
            }
            catch (ApiException aex)
            {
                logger.LogWarning(aex, "Error finishing consultation");

                return ServiceResponse.Error(aex.Message);
            }
        }

        /// <summary>
        /// Passes the list of nullable room ids through to the remote check-in unchanged. Any
        /// filtering of null entries or of an empty list is left to the remote side.
        /// </summary>
        public async Task<ServiceResponse> DoctorCheckIn(int doctorId, List<int?> roomIds)
        {
            if (this.configuration == null)
            {
                return ServiceResponse.Error("Not configured");
            }

            try
            {
                DoctorCheckInResponse doctorCheckInResponse = await new DoctorsApi(configuration).DoctorsCheckinAsync(
                    doctorId,
                    new DoctorCheckin(roomIds));

                this.logger.LogDebug("DoctorCheckIn result is {result},", doctorCheckInResponse.Message);

                if (doctorCheckInResponse.Success ?? false)
                {
                    return ServiceResponse.Success();
                }

                return ServiceResponse.Error(doctorCheckInResponse.Message);
            }
            catch (ApiException aex)
            {
                logger.LogWarning(aex, "Error checking in doctor");

                return ServiceResponse.Error(aex.Message);
            }
        }

        /// <summary>
        /// Mirror of DoctorCheckIn against the check-out endpoint, using the same argument handling
        /// and result shape.
        /// </summary>
        public async Task<ServiceResponse> DoctorCheckOut(int doctorId, List<int?> roomIds)
        {
            if (this.configuration == null)
            {
                return ServiceResponse.Error("Not configured");
            }

            try
            {
                DoctorCheckOutResponse doctorCheckOutResponse = await new DoctorsApi(configuration).DoctorsCheckoutAsync(
                    doctorId,
                    new DoctorCheckout(roomIds));

                this.logger.LogDebug("DoctorCheckOut result is {result},", doctorCheckOutResponse.Message);

                if (doctorCheckOutResponse.Success ?? false)
                {
                    return ServiceResponse.Success();
                }

                return ServiceResponse.Error(doctorCheckOutResponse.Message);
            }
            catch (ApiException aex)
            {
                logger.LogWarning(aex, "Error checking out doctor");

                return ServiceResponse.Error(aex.Message);
            }
        }

        /// <summary>
        /// Reads a waiting room and maps it into a NationalWaitingRoom.
        /// </summary>
        public async Task<ServiceResponse<NationalWaitingRoom>> GetRoomAsync(int roomId)
        {
            if (this.configuration == null)
            {
                return ServiceResponse<NationalWaitingRoom>.Error("Not configured");
            }

            try
            {
                GetRoomResponse roomResponse = await new RoomsApi(configuration).RoomsReadAsync(roomId);

                // Unlike the consultation methods, a response with Success true but no Data is
                // treated as an error here. The remote message is then returned.
                if ((roomResponse.Success ?? false) && roomResponse.Data != null)
                {
                    return ServiceResponse<NationalWaitingRoom>.Success(mapper.Map<NationalWaitingRoom>(roomResponse.Data));
                }

                this.logger.LogDebug("GetRoomAsync result is {result},", roomResponse.Message);

                return ServiceResponse<NationalWaitingRoom>.Error(roomResponse.Message);
            }
            catch (ApiException aex)
            {
                logger.LogWarning(aex, "Error getting room");

                return ServiceResponse<NationalWaitingRoom>.Error(aex.Message);
            }
        }

        /// <summary>
        /// Reads the same room endpoint as GetRoomAsync but scoped by appUserId, and maps the
        /// patient's session in that room.
        /// </summary>
        public async Task<ServiceResponse<TeleconsultationWaitingRoomPatient>> GetRoomPatientAsync(int roomId, int patientId)
        {
            if (this.configuration == null)
            {
                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error("Not configured");
            }

            try
            {
                // The patient id is sent as appUserId, so the response's UserSession belongs to
                // that patient.
                GetRoomResponse roomSessionResponse = await new RoomsApi(configuration).RoomsReadAsync(roomId, appUserId: patientId);

                // The {@response} placeholder asks the logger to destructure the whole response
                // object, not just its message, on every call.
                this.logger.LogDebug("GetRoomPatientAsync: {@response}", roomSessionResponse);

                // This exact failure message is turned into a fixed ERR001 detail so callers can
                // tell a missing session apart from other failures. Any other message, including a
                // differently spelled one, falls through to the generic error below.
                if (!(roomSessionResponse.Success ?? false) && roomSessionResponse.Message == "user_sesion_not_found")
                {
                    return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error("User session is null", new ServiceErrorDetail("ERR001", "User session is null."));
                }

                // Any other unsuccessful response, or a response missing Data or UserSession, is
                // returned as an error carrying the remote message.
                if (!(roomSessionResponse.Success ?? false) || roomSessionResponse.Data?.UserSession == null)
                {
                    return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error(roomSessionResponse.Message);
                }

                // The UserSession is mapped rather than the whole Data payload; the check above
                // guarantees both are non-null at this point.
                var patient = mapper.Map<TeleconsultationWaitingRoomPatient>(roomSessionResponse.Data.UserSession);

                // Stamps the requested patientId onto the mapped result, so callers get back the
                // id they asked about.
                patient.SetPatient(patientId);

                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Success(patient);
            }
            catch (ApiException aex)
            {
                logger.LogWarning(aex, "Error getting room patients");

                // Unlike the other methods, the message here is the fixed text
                // "RoomsPatientReadAsync". The ERR002 detail carries aex.ToString(), so it
                // includes the exception type and stack trace, not just the message.
                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error("RoomsPatientReadAsync", new ServiceErrorDetail("ERR002", aex.ToString()));
            }
        }

        /// <summary>
        /// Adds the patient to the room's remote queue with a priority code and returns the
        /// patient's mapped queue entry.
        /// </summary>
        public async Task<ServiceResponse<TeleconsultationWaitingRoomPatient>> JoinRoomAsync(int roomId, int patientId, TeleconsultationPriority priority)
        {
            if (this.configuration == null)
            {
                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error("Not configured");
            }

            try
            {
                // Only an underlying enum value of 0 becomes 1, and every other value becomes 2.
                // For example, 0 gives 1, while 1 or 5 both give 2.
                int priorityValue = (int)priority == 0 ? 1 : 2;

                JoinRoomResponse joinRoomResponse = await new RoomsApi(configuration).RoomsJoinAsync(
                    roomId,
                    new JoinRoom(patientId, priorityValue));

                // Both Success and a non-null Data are required before mapping, so a successful
                // response with no payload is returned as an error.
                if ((joinRoomResponse.Success ?? false) && joinRoomResponse.Data != null)
                {
                    var patient = mapper.Map<TeleconsultationWaitingRoomPatient>(joinRoomResponse.Data);

                    patient.SetPatient(patientId);

                    return ServiceResponse<TeleconsultationWaitingRoomPatient>.Success(patient);
                }

                this.logger.LogDebug("JoinRoomAsync result is {result},", joinRoomResponse.Message);

                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error(joinRoomResponse.Message);
            }
            catch (ApiException aex)
            {
                logger.LogWarning(aex, "Error joining room");

                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error(aex.Message);
            }
        }

        /// <summary>
        /// Removes the patient from the room remotely and maps the returned payload the same way
        /// JoinRoomAsync does.
        /// </summary>
        public async Task<ServiceResponse<TeleconsultationWaitingRoomPatient>> LeaveRoomAsync(int roomId, int patientId)
        {
            if (this.configuration == null)
            {
                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error("Not configured");
            }

            try
            {
                LeaveRoomResponse leaveRoomResponse = await new RoomsApi(configuration).RoomsLeaveAsync(
                    roomId,
                    new LeaveRoom(patientId));

                // As in JoinRoomAsync, a successful leave without a payload is reported as an
                // error carrying the remote message.
                if ((leaveRoomResponse.Success ?? false) && leaveRoomResponse.Data != null)
                {
                    var patient = mapper.Map<TeleconsultationWaitingRoomPatient>(leaveRoomResponse.Data);

                    // The requested patientId is set on the mapped result, matching the join and
                    // read paths.
                    patient.SetPatient(patientId);

                    return ServiceResponse<TeleconsultationWaitingRoomPatient>.Success(patient);
                }

                this.logger.LogDebug("LeaveRoomAsync result is {result},", leaveRoomResponse.Message);

                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error(leaveRoomResponse.Message);
            }
            catch (ApiException aex)
            {
                logger.LogWarning(aex, "Error leaving room");

                return ServiceResponse<TeleconsultationWaitingRoomPatient>.Error(aex.Message);
            }
        }
    }
}
