/*
 * FluentValidation rules for the partial update. The identifier must match an existing partner
 * organization, checked asynchronously through IValidationOfExistenceService. Code and Name are
 * checked only when their wrapper is present; then ModifiedValue must not be empty, so null, an
 * empty string or whitespace fails with empty_code or empty_name.
 */
using FluentValidation;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.UpdatePartnerOrganization
{
    public class UpdatePartnerOrganizationCommandValidator : AbstractValidator<UpdatePartnerOrganizationCommand>
    {
        public UpdatePartnerOrganizationCommandValidator(IValidationOfExistenceService validationOfExistenceService)
        {
            RuleFor(x => x.PartnerOrganizationId)
                .MustAsync(async (partnerOrganizationId, cancellation) =>
                 {
                     return await validationOfExistenceService.PartnerOrganizationExistsAsync(partnerOrganizationId);
                 }).WithErrorCode(UpdatePartnerOrganizationCommandErrorCode.invalid_partner_organization.ToString());

            // The When guard keeps the inner rule from dereferencing a null Code wrapper; an
            // absent wrapper means no change and passes.
            When(x => x.Code != null, () =>
            {
                RuleFor(x => x.Code.ModifiedValue).NotEmpty().WithErrorCode(UpdatePartnerOrganizationCommandErrorCode.empty_code.ToString());
            });

            When(x => x.Name != null, () =>
            {
                RuleFor(x => x.Name.ModifiedValue).NotEmpty().WithErrorCode(UpdatePartnerOrganizationCommandErrorCode.empty_name.ToString());
            });
        }
    }
}
