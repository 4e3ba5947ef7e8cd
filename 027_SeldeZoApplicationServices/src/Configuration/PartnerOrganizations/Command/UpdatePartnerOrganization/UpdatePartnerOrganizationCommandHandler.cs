/*
 * Applies a partial update to a partner organization. The entity is loaded by identifier, and each
 * field whose wrapper is non-null is overwritten with the wrapper's ModifiedValue. A single commit
 * then persists the change. No repository update call is made, so the commit is the only write
 * step; the loaded instance is changed in place.
 */
using API.Services.Responses;
using API.UnitOfWork;
using FluentValidation;
using MediatR;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Models;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.UpdatePartnerOrganization
{
    public class UpdatePartnerOrganizationCommandHandler : IRequestHandler<UpdatePartnerOrganizationCommand, ServiceResponse>
    {
        private readonly IPartnerOrganizationsRepository partnerOrganizationsRepository;

        private readonly IUnitOfWork unitOfWork;

        public UpdatePartnerOrganizationCommandHandler(
            IPartnerOrganizationsRepository partnerOrganizationsRepository,
            IUnitOfWork unitOfWork)
        {
            this.partnerOrganizationsRepository = partnerOrganizationsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(UpdatePartnerOrganizationCommand request, CancellationToken cancellationToken)
        {
            PartnerOrganization partnerOrganization = await partnerOrganizationsRepository.GetAsync(request.PartnerOrganizationId);

            // A null wrapper skips the field; a present wrapper always overwrites it, even with a
            // null ModifiedValue, which only the validator's NotEmpty rule guards against.
            if (request.Name != null)
            {
                partnerOrganization.Name = request.Name.ModifiedValue;
            }

            if (request.Code != null)
            {
                partnerOrganization.Code = request.Code.ModifiedValue;
            }
           
            // Both fields are saved in one commit, so an update that sets Code and Name applies
            // them together.
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
