/*
 * FluentValidation rules for the remove command. The identifier passes only if
 * IValidationOfExistenceService reports a partner organization with it, otherwise the failure
 * carries invalid_partner_organization as its error code text. Because the rule uses MustAsync,
 * the validator has to be run through FluentValidation's asynchronous validation.
 */
using FluentValidation;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.RemovePartnerOrganization
{
    public class RemovePartnerOrganizationCommandValidator : AbstractValidator<RemovePartnerOrganizationCommand>
    {
        public RemovePartnerOrganizationCommandValidator(IValidationOfExistenceService validationOfExistenceService)
        {
            RuleFor(x => x.PartnerOrganizationId)
                .MustAsync(async (partnerOrganizationId, cancellation) =>
                 {
                     return await validationOfExistenceService.PartnerOrganizationExistsAsync(partnerOrganizationId);
                 }).WithErrorCode(RemovePartnerOrganizationCommandErrorCode.invalid_partner_organization.ToString());
        }
    }
}
