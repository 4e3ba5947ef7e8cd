/*
 * Wraps a generated HTTP client for a remote waiting-room service so the teleconsultation domain
 * can join, leave and read rooms, check doctors in and out, and create, finish or cancel
 * consultations. The constructor builds one shared client configuration only when an API URL is
 * set. Every method first checks that configuration and, when it is absent, logs a warning and
 * returns a failure value at once. Otherwise each call builds a fresh API object over the shared
 * configuration and awaits the remote call. It reads the nullable Success flag, maps the returned
 * data to domain models through AutoMapper and turns ApiException into a logged failure; other
 * exceptions reach the caller.
 */
using API.Services.Responses;
using AutoMapper;
using Integration.Odd.Api;
using Integration.Odd.Client;
using Integration.Odd.Model;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Infrastructure;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Shared.Legacy.Models;
using Microsoft.Extensions.Logging;
using Settings = SeldeZo.CrossCutting.Settings.Settings;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace SeldeZo.Infrastructure.Teleconsultation
{
    /// <inheritdoc />
    public class TeleconsultationRemoteService : ITeleconsultationRemoteService
    {
        /// <summary>
        /// Stays null when no API URL is configured, and every method treats null as "remote
        /// services disabled". When set, it is shared by every API object the methods create.
        /// </summary>
        private readonly Configuration configuration;
        private readonly ILogger<TeleconsultationRemoteService> logger;
        private readonly IMapper mapper;

        /// <summary>
        /// Initializes a new instance of the <see cref="TeleconsultationRemoteService"/> class.
        /// </summary>
        /// <param name="logger">The application logger.</param>
        /// <param name="rootTeleconsultationSettings">The teleconsultation services settings.</param>
        /// <param name="mapper">The application mapper.</param>
        public TeleconsultationRemoteService(
            ILogger<TeleconsultationRemoteService> logger,
            IRootTeleconsultationSettings rootTeleconsultationSettings,
            IMapper mapper)
        {
            // Only a null WaitingRoomRemoteSettings throws here, and the exception names the root
            // settings parameter. A null or empty ApiUrl does not throw; it leaves configuration
            // null.
            var settings = rootTeleconsultationSettings.WaitingRoomRemoteSettings ?? throw new ArgumentNullException(nameof(rootTeleconsultationSettings));
            if (!string.IsNullOrEmpty(settings.ApiUrl))
            {
                configuration = new Configuration { BasePath = settings.ApiUrl };
                // Registers the configured API key as the prefix of the "Authorization" key entry,
                // so every API object built from this configuration carries it.
                configuration.AddApiKeyPrefix("Authorization", settings.ApiKey);
            }

            this.logger = logger;
            this.mapper = mapper;
        }

        /// <inheritdoc />
        public async Task<bool> FinishConsultationAsync(int teleconsultationCode, string terminationCode)
        {
            // Same guard as in every other method: with no configuration no remote call is
            // attempted.
            if (configuration == null)
            {
                logger.LogWarning("Remote waiting room services are not configured");
                return false;
            }

            try
            {
                // A new ConsultationsApi is created per call; only the configuration is reused
                // between calls.
                var result = await new ConsultationsApi(configuration)
                    .ConsultationsFinishAsync(
                        consultationCode: teleconsultationCode,
                        body: new FinishConsultation(terminationCode: terminationCode));

                // Success is nullable and GetValueOrDefault turns a missing flag into false. A
                // response with no Success value is therefore logged and reported as a failure,
                // the same as an explicit false.
                if (!result.Success.GetValueOrDefault())
                {
                    logger.LogWarning("Finish teleconsultation {TeleconsultationCode} using remote waiting room services failed with result {ErrorMessage}", teleconsultationCode, result.Message);
                }

                return result.Success.GetValueOrDefault();
            }
            catch (ApiException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to finish teleconsultation {TeleconsultationCode} using remote waiting room services", teleconsultationCode);
                return false;
            }
        }

        /// <inheritdoc />
        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationWaitingRoomAppUser, GetRemoteWaitingRoomErrorCode>> GetRoomAppUserAsync(
            int roomId,
            int appUserId)
        {
            // Returns null instead of an error response when unconfigured, unlike
            // CreateConsultationAsync, so callers must handle both a null result and an Error
            // result.
            if (configuration == null)
            {
                logger.LogWarning("Remote waiting room services are not configured");
                return null;
            }

            try
            {
                // Reading a room with an appUserId returns that user's session in the room, which
                // is what gets mapped below.
                var result = await new RoomsApi(configuration)
                    .RoomsReadAsync(
                        roomId: roomId,
                        appUserId: appUserId);
                // Only the "user_sesion_not_found" message on an unsuccessful result is mapped to
                // WaitingRoomNotExists. Any other unsuccessful result, or one missing Data or
                // UserSession, is returned as other_error.
                if (!result.Success.GetValueOrDefault() && result.Message == "user_sesion_not_found")
                {
                    // The check is an exact, case-sensitive string equality on Message. Such a
                    // response produces invalid_user_session, and no warning is logged on this
                    // path.
                    return ServiceResponseWithSuccessOrError<TeleconsultationWaitingRoomAppUser, GetRemoteWaitingRoomErrorCode>
                        .Error(new ServiceErrorDetail<GetRemoteWaitingRoomErrorCode>(GetRemoteWaitingRoomErrorCode.invalid_user_session));
                }

                // Covers every other unsuccessful result as well as a successful one without a
                // UserSession. For example, Success true with Data null gives other_error, again
                // without logging.
                if (!result.Success.GetValueOrDefault() || result.Data?.UserSession == null)
                {
                    return ServiceResponseWithSuccessOrError<TeleconsultationWaitingRoomAppUser, GetRemoteWaitingRoomErrorCode>
                        .Error(new ServiceErrorDetail<GetRemoteWaitingRoomErrorCode>(GetRemoteWaitingRoomErrorCode.other_error));
                }

                // The mapped session does not supply the user id, so AppUserId is set afterward
                // from the argument the caller passed.
                var domainObject = mapper.Map<TeleconsultationWaitingRoomAppUser>(result.Data.UserSession);
                domainObject.AppUserId = appUserId;
                return ServiceResponseWithSuccessOrError<TeleconsultationWaitingRoomAppUser, GetRemoteWaitingRoomErrorCode>
                     .Success(domainObject);
            }
            catch (ApiException ex)
            {
                // Transport or HTTP errors from the client are logged and reported as other_error,
                // the same code used for unusable responses.
                logger.LogError(ex, "An error occurred while attempting to get room {RoomId} using remote waiting room services", roomId);
                return ServiceResponseWithSuccessOrError<TeleconsultationWaitingRoomAppUser, GetRemoteWaitingRoomErrorCode>
                     .Error(new ServiceErrorDetail<GetRemoteWaitingRoomErrorCode>(GetRemoteWaitingRoomErrorCode.other_error));
            }
        }

        /// <inheritdoc />
        public async Task<TeleconsultationWaitingRoomAppUser> JoinRoomAsync(int roomId, int appUserId, TeleconsultationPriority priority)
        {
            if (configuration == null)
            {
                logger.LogWarning("Remote waiting room services are not configured");
                return null;
            }

            try
            {
                // Maps the domain priority to the remote numeric scale: HIGH becomes 1 and any
                // other value becomes 2.
                int priorityRemote = priority == TeleconsultationPriority.HIGH ? 1 : 2;
                var result = await new RoomsApi(configuration)
                    .RoomsJoinAsync(
                        roomId: roomId,
                        body: new JoinRoom(appUserId: appUserId, priority: priorityRemote));
                // Success alone is not enough; the joined-user data must also be present.
                // Otherwise the call is logged and null is returned.
                if (result.Success.GetValueOrDefault() && result.Data != null)
                {
                    var teleconsultationWaitingRoomAppUser = mapper.Map<TeleconsultationWaitingRoomAppUser>(result.Data);
                    // As in GetRoomAppUserAsync, AppUserId comes from the argument and overrides
                    // whatever the mapping produced.
                    teleconsultationWaitingRoomAppUser.AppUserId = appUserId;
                    return teleconsultationWaitingRoomAppUser;
                }

                logger.LogWarning("Join room {RoomId} using remote waiting room services failed with result {ErrorMessage}", roomId, result.Message);
                return null;
            }
            catch (ApiException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to join room {RoomId} using remote waiting room services", roomId);
                return null;
            }
        }

        /// <inheritdoc />
        public async Task<bool> LeaveRoomAsync(int waitingRoomCode, int appUserId)
        {
            if (configuration == null)
            {
                logger.LogWarning("Remote waiting room services are not configured");
                return false;
            }

            try
            {
                var result = await new RoomsApi(configuration)
                    .RoomsLeaveAsync(
                        roomId: waitingRoomCode,
                        body: new LeaveRoom(appUserId: appUserId));
                // Success with null Data is treated as a failure and logged, even though the data
                // itself is not used for the boolean result.
                if (result.Success.GetValueOrDefault() && result.Data != null)
                {
                    return true;
                }

                logger.LogWarning("Leave room {WaitingRoomCode} using remote waiting room services failed with result {ErrorMessage}", waitingRoomCode, result.Message);
                return false;
            }
            catch (ApiException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to leave room {WaitingRoomCode} using remote waiting room services", waitingRoomCode);
                return false;
            }
        }

        /// <inheritdoc />
        public async Task<NationalWaitingRoom> GetRoomAsync(int roomId)
        {
            if (configuration == null)
            {
                logger.LogWarning("Remote waiting room services are not configured");
                return null;
            }

            try
            {
                // Called without an appUserId, the read returns the room itself, which is mapped
                // to NationalWaitingRoom rather than to a user session.
                var result = await new RoomsApi(configuration)
                    .RoomsReadAsync(roomId: roomId);
                if (result.Success.GetValueOrDefault() && result.Data != null)
                {
                    return mapper.Map<NationalWaitingRoom>(result.Data);
                }

                logger.LogWarning("Get room {RoomId} using remote waiting room services failed with result {ErrorMessage}", roomId, result.Message);
                return null;
            }
            catch (ApiException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to get room {RoomId} using remote waiting room services", roomId);
                return null;
            }
        }

        /// <inheritdoc />
        public async Task<bool> DoctorCheckIn(int doctorId, List<int?> roomIds)
        {
            if (configuration == null)
            {
                logger.LogWarning("Remote waiting room services are not configured");
                return false;
            }

            try
            {
                // The room id list, whose elements may be null, is passed to the remote body
                // exactly as received.
                var result = await new DoctorsApi(configuration)
                    .DoctorsCheckinAsync(
                        doctorId: doctorId,
                        body: new DoctorCheckin(roomIds: roomIds));

                // Only the Success flag decides the result; any returned data is ignored.
                if (result.Success.GetValueOrDefault())
                {
                    return true;
                }

                // roomIds is logged as a structured property alongside the doctor id.
                logger.LogWarning("Doctor {DoctorId} check in rooms {RoomIds} using remote waiting room services failed with result {ErrorMessage}", doctorId, roomIds, result.Message);
                return false;
            }
            catch (ApiException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to checkin doctor {DoctorId} in rooms {RoomIds} using remote waiting room services", doctorId, roomIds);
                return false;
            }
        }

        /// <inheritdoc />
        public async Task<bool> DoctorCheckOut(int doctorId, List<int?> roomIds)
        {
            if (configuration == null)
            {
                logger.LogWarning("Remote waiting room services are not configured");
                return false;
            }

            try
            {
                var result = await new DoctorsApi(configuration)
                    .DoctorsCheckoutAsync(
                        doctorId: doctorId,
                        body: new DoctorCheckout(roomIds: roomIds));

                // As with check in, the result depends only on Success. A missing flag counts as
                // failure.
                if (result.Success.GetValueOrDefault())
                {
                    return true;
                }

                // Unlike the check-in warning, this one records only the doctor id and the remote
                // message, not the room ids.
                logger.LogWarning("Doctor {DoctorId} check out using remote waiting room services failed with result {ErrorMessage}", doctorId, result.Message);
                return false;
            }
            catch (ApiException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to checkout doctor {DoctorId} using remote waiting room services", doctorId);
                return false;
            }
        }

        /// <inheritdoc />
        public async Task<bool> CancelConsultationAsync(int teleconsultationCode, string cancelCode)
        {
            if (configuration == null)
            {
                logger.LogWarning("Remote waiting room services are not configured");
                return false;
            }

            try
            {
                var result = await new ConsultationsApi(configuration)
                    .ConsultationsCancelAsync(
                        consultationCode: teleconsultationCode,
                        body: new CancelConsultation(cancelCode: cancelCode));

                // A cancel whose message contains "consultation_already_canceled" counts as
                // success, so cancelling an already cancelled consultation returns true. The test
                // is a substring match, so any message that includes that text qualifies.
                if (result.Success.GetValueOrDefault() || result.Message.Contains("consultation_already_canceled"))
                {
                    return true;
                }

                logger.LogWarning("Cancelling telconsultation {TeleconsultationCode} using remote waiting room services failed with result {ErrorMessage}", teleconsultationCode, result.Message);
                return false;
            }
            catch (ApiException ex)
            {
                logger.LogError(ex, "An error occurred while attempting to cancel telconsultation {TeleconsultationCode} using remote waiting room services", teleconsultationCode);
                return false;
            }
        }

        /// <inheritdoc />
        public async Task<ServiceResponseWithSuccessOrError<TeleconsultationRemote, CreateRemoteConsultationErrorCode>> CreateConsultationAsync(int doctorId, int roomId)
        {
            // The one method that reports missing configuration as a typed error,
            // invalid_configuration, instead of null or false.
            if (configuration == null)
            {
                logger.LogWarning("Remote waiting room services are not configured");
                return ServiceResponseWithSuccessOrError<TeleconsultationRemote, CreateRemoteConsultationErrorCode>
                     .Error(new ServiceErrorDetail<CreateRemoteConsultationErrorCode>(CreateRemoteConsultationErrorCode.invalid_configuration));
            }

            try
            {
                var result = await new ConsultationsApi(configuration)
                    .ConsultationsCreateAsync(
                        body: new CreateConsultation(doctorId: doctorId, roomId: roomId));
                // Success depends on the flag alone; Data is handed straight to the mapper without
                // a null check.
                if (result.Success.GetValueOrDefault())
                {
                    return ServiceResponseWithSuccessOrError<TeleconsultationRemote, CreateRemoteConsultationErrorCode>
                        .Success(mapper.Map<TeleconsultationRemote>(result.Data));
                }

                logger.LogWarning("Creating telconsultation for doctor {DoctorId} and room {RoomId} using remote waiting room services failed with result {ErrorMessage}", doctorId, roomId, result.Message);
                return ServiceResponseWithSuccessOrError<TeleconsultationRemote, CreateRemoteConsultationErrorCode>
                    .Error(new ServiceErrorDetail<CreateRemoteConsultationErrorCode>(CreateRemoteConsultationErrorCode.other_errors));
            }
            catch (ApiException ex)
            {
                // Known remote refusals arrive as ApiException and are recognised by substrings of
                // the exception message. "didnt_check" is tested first, so a message containing
                // both markers maps to user_with_out_check_in. Neither recognised case is logged.
                if (ex.Message.Contains("didnt_check"))
                {
                    return ServiceResponseWithSuccessOrError<TeleconsultationRemote, CreateRemoteConsultationErrorCode>
                        .Error(new ServiceErrorDetail<CreateRemoteConsultationErrorCode>(CreateRemoteConsultationErrorCode.user_with_out_check_in));
                }

                if (ex.Message.Contains("no_user_on_room_queue"))
                {
                    return ServiceResponseWithSuccessOrError<TeleconsultationRemote, CreateRemoteConsultationErrorCode>
                        .Error(new ServiceErrorDetail<CreateRemoteConsultationErrorCode>(CreateRemoteConsultationErrorCode.no_user_in_room));
                }

                // Any other ApiException is logged with the doctor and room ids and reported as
                // other_errors, the same code used for an unsuccessful response.
                logger.LogError(ex, "An error occurred while attempting to create telconsultation for doctor {DoctorId} and room {RoomId} using remote waiting room services", doctorId, roomId);
                return ServiceResponseWithSuccessOrError<TeleconsultationRemote, CreateRemoteConsultationErrorCode>
                    .Error(new ServiceErrorDetail<CreateRemoteConsultationErrorCode>(CreateRemoteConsultationErrorCode.other_errors));
            }
        }
    }
}
