/*
 * Rejects a GetPatientsListByInpatientAreaQuery whose area id the existence service cannot find,
 * reporting the invalid_area code. This code differs from the invalid_inpatient_area code that the
 * handler returns when access is denied.
 */
using FluentValidation;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Inpatient.Nursing.Query.GetPatientsListByInpatientArea
{
    public class GetPatientsListByInpatientAreaQueryValidator : AbstractValidator<GetPatientsListByInpatientAreaQuery>
    {
        public GetPatientsListByInpatientAreaQueryValidator(IValidationOfExistenceService validationOfExistenceService)
        {
            RuleFor(x => x.InpatientAreaId)
                .MustAsync(async (inpatientAreaId, cancellation) =>
                {
                    return await validationOfExistenceService.InpatientAreaExistsAsync(inpatientAreaId);

                }).WithErrorCode(GetPatientsListByInpatientAreaQueryErrorCode.invalid_area.ToString());
        }
    }
}
