/*
 * Rejects a GetPatientQuery whose PatientId the existence service reports missing, tagging the
 * failure with invalid_patient; as a MustAsync rule, it must run through FluentValidation's
 * asynchronous validation path.
 */
using System;
using SeldeZo.Domain.Shared.Common;
using FluentValidation;

namespace SeldeZo.Application.Services.Patients.Query.GetPatient
{
    public class GetPatientQueryValidator : AbstractValidator<GetPatientQuery>
    {
        public GetPatientQueryValidator(IValidationOfExistenceService validationOfExistenceService)
        {
            RuleFor(x => x.PatientId).MustAsync(async (patientId, cancellation) =>
            {
                return await validationOfExistenceService.PatientExistsAsync(patientId);
            }).WithErrorCode(GetPatientQueryErrorCode.invalid_patient.ToString());
        }
    }
}
