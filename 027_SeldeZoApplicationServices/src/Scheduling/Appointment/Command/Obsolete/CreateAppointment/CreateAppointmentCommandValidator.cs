/*
 * FluentValidation rules for the create request; each failure is tagged with a
 * CreateAppointmentCommandErrorCode name as its error code. The patient and schedule-owner rules
 * check access using InsertUser from the same request. Existence checks cover procedures, the
 * professional, the health plan and the scheduling motives, and the duration must be positive.
 */
using FluentValidation;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using System;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Command.Obsolete.CreateAppointment
{
    public class CreateAppointmentCommandValidator : AbstractValidator<CreateAppointmentCommand>
    {
        public CreateAppointmentCommandValidator(IValidationOfExistenceService validationOfExistenceService, IUserPermissionService userPermissionService)
        {
            // This MustAsync overload receives the whole command, which is how InsertUser reaches
            // the permission check.
            RuleFor(x => x.PatientId)
                .MustAsync(async (appointment, patientId, cancellation) =>
                {
                    return await userPermissionService.UserHasAccessToPatientAsync(appointment.InsertUser, patientId);
                })
                .WithErrorCode(CreateAppointmentCommandErrorCode.invalid_patient.ToString());

            RuleFor(x => x.PkScheduleOwner)
                .MustAsync(async (appointment, pkScheduleOwner, cancellation) =>
                {
                    return await userPermissionService.UserHasAccessToScheduleOwnerAsync(appointment.InsertUser, pkScheduleOwner);
                })
                .WithErrorCode(CreateAppointmentCommandErrorCode.invalid_schedule_owner.ToString());

            // RuleForEach checks every id on its own, so several unknown procedures produce one
            // error each.
            RuleForEach(x => x.ClinicalProcedureIds)
                .MustAsync(async (clinicalProcedureId, cancellation) =>
                {
                    return await validationOfExistenceService.ClinicalProcedureExistsAsync(clinicalProcedureId);
                })
                .WithErrorCode(CreateAppointmentCommandErrorCode.invalid_clinical_procedure.ToString());

            // An absent professional is accepted; only a supplied id must refer to an existing
            // person.
            RuleFor(x => x.ProfessionalId)
                .MustAsync(async (professionalId, cancellation) =>
                {
                    if (!professionalId.HasValue)
                        return true;

                    return await validationOfExistenceService.PersonExistsAsync(professionalId.Value);
                })
                .WithErrorCode(CreateAppointmentCommandErrorCode.invalid_professional.ToString());

            // Zero or negative durations fail.
            RuleFor(x => x.Duration)
                .GreaterThan(0)
                .WithErrorCode(CreateAppointmentCommandErrorCode.invalid_duration.ToString());

            // The plan is checked together with PatientId, so a plan that exists but belongs to a
            // different patient is rejected.
            RuleFor(x => x.PatientHealthPlanId)
                .MustAsync(async (appointment, patientHealthPlanId, cancellation) =>
                {
                    return await validationOfExistenceService.PatientHealthPlanExistsAsync(patientHealthPlanId, appointment.PatientId);
                })
                .WithErrorCode(CreateAppointmentCommandErrorCode.invalid_patient_health_plan.ToString());

            // Each motive must exist in the CREATE_APPOINTMENT category; an empty list has nothing
            // to check and passes.
            RuleForEach(x => x.SchedulingMotiveIds)
                .MustAsync(async (schedulingMotiveId, cancellation) =>
                {
                    return await validationOfExistenceService.TeleconsultationMotiveExistsByCategoryTypeAsync(MotiveCategoryType.CREATE_APPOINTMENT, schedulingMotiveId);
                })
                .WithErrorCode(CreateAppointmentCommandErrorCode.invalid_scheduling_motive.ToString());
        }
    }
}
