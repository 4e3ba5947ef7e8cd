/*
 * Schedules a teleconsultation for an appointment through the obsolete teleconsultation service
 * and translates the outcome into a ServiceResponse. On success the unit of work is committed and
 * success is returned. On failure nothing is committed, and the first error's code is mapped to an
 * AssociateToTeleconsultationCommandErrorCode with a short message. Codes are matched against
 * ScheduleTeleconsultationError member names, so the service's string codes and that enum must
 * stay in step.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Obsolete;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Common.Enums;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.AssociateToTeleconsultation
{
    public class AssociateToTeleconsultationCommandHandler : IRequestHandler<AssociateToTeleconsultationCommand, ServiceResponse>
    {
        private readonly IUnitOfWork unitOfWork;
        private readonly ITeleconsultationObsoleteService teleconsultationsService;

        public AssociateToTeleconsultationCommandHandler(
            IUnitOfWork unitOfWork,
            ITeleconsultationObsoleteService teleconsultationsService)
        {
            this.unitOfWork = unitOfWork;
            this.teleconsultationsService = teleconsultationsService;
        }

        public async Task<ServiceResponse> Handle(AssociateToTeleconsultationCommand request, CancellationToken cancellationToken)
        {
            // The motive ids, appointment id and acting user are forwarded unchanged, and any
            // validation outcome comes back as an error code that is matched below.
            var response = await teleconsultationsService.ScheduleTeleconsultation(request.CreationMotivesIds, request.AppointmentId, request.InsertUser);
            // HasError decides between the error-mapping switch and the commit.
            if (response.HasError)
            {
                // Only the first error is inspected and any later errors are ignored; First()
                // throws if a failed response carries an empty error list.
                switch (response.Errors.First().Code)
                {
                    case nameof(ScheduleTeleconsultationError.AppUserNotFound):
                        // The messages group the causes: inconsistent data, invalid request data,
                        // processing errors in claims or payments, and configuration gaps such as
                        // a missing motive or waiting room.
                        return ServiceResponse.Error("Inconsistent data",
                            new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.app_user_not_found));
                    case nameof(ScheduleTeleconsultationError.InvalidAppointment):
                        // Only this case attaches the appointment id as error detail.
                        return ServiceResponse.Error("The request has some invalid data",
                            new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.invalid_appointment, request.AppointmentId.ToString()));
                    case nameof(ScheduleTeleconsultationError.InvalidAppointmentContactType):
                        return ServiceResponse.Error("Inconsistent data",
                            new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.invalid_appointment_contact_type));
                    case nameof(ScheduleTeleconsultationError.InvalidAppointmentState):
                        return ServiceResponse.Error("Inconsistent data",
                            new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.invalid_appointment_state));
                    case nameof(ScheduleTeleconsultationError.PatientNotFound):
                        return ServiceResponse.Error("Inconsistent data",
                            new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.patient_not_found));
                    case nameof(ScheduleTeleconsultationError.TeleconsultationClaimsError):
                        return ServiceResponse.Error("Processing error",
                            new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.teleconsultation_claims_error));
                    case nameof(ScheduleTeleconsultationError.TeleconsultationCreationMotiveNotFound):
                        return ServiceResponse.Error("Configuration error",
                            new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.teleconsultation_creation_motive_not_found));
                    case nameof(ScheduleTeleconsultationError.TeleconsultationPaymentsError):
                        return ServiceResponse.Error("Processing error",
                            new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.teleconsultation_payments_error));
                    case nameof(ScheduleTeleconsultationError.TeleconsultationWaitingRoomNotFound):
                        return ServiceResponse.Error("Configuration error",
                            new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.teleconsultation_waiting_room_not_found));
                    case nameof(ScheduleTeleconsultationError.InvalidPatientHealthPlan):
                        return ServiceResponse.Error("Inconsistent data",
                            new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.invalid_patient_health_plan));
                }

                // Any code not matched above, including a name that no longer exists in the enum,
                // becomes unknown_error without a message.
                return ServiceResponse.Error(new ServiceErrorDetail(AssociateToTeleconsultationCommandErrorCode.unknown_error));
            }
            // The commit runs only after a successful scheduling call, so none of the failure
            // returns above commit anything.
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
