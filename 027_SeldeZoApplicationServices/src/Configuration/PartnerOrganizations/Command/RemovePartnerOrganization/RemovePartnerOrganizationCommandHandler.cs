/*
 * Deletes a partner organization by loading the entity for the command's identifier, passing it to
 * the repository's Remove and committing the unit of work, then reporting success. The handler
 * does not itself check that the load found anything. The existence rule for the identifier is
 * expressed in RemovePartnerOrganizationCommandValidator.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Models;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.RemovePartnerOrganization
{
    public class RemovePartnerOrganizationCommandHandler : IRequestHandler<RemovePartnerOrganizationCommand, ServiceResponse>
    {
        private readonly IPartnerOrganizationsRepository partnerOrganizationsRepository;

        private readonly IUnitOfWork unitOfWork;

        public RemovePartnerOrganizationCommandHandler(
            IPartnerOrganizationsRepository partnerOrganizationsRepository,
            IUnitOfWork unitOfWork)
        {
            this.partnerOrganizationsRepository = partnerOrganizationsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse> Handle(RemovePartnerOrganizationCommand request, CancellationToken cancellationToken)
        {
            // The entity is loaded first because Remove takes the model instance rather than a
            // key.
            PartnerOrganization partnerOrganization = await partnerOrganizationsRepository.GetAsync(request.PartnerOrganizationId);

            partnerOrganizationsRepository.Remove(partnerOrganization);

            // Removal and any other pending changes tracked by this unit of work are written
            // together in this one commit.
            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
