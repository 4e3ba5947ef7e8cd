/*
 * Creates a partner organization by building a domain PartnerOrganization from the request's code
 * and name, registering it with the repository and committing the unit of work. The handler does
 * no checks of its own on the code or name before building the entity. Success carries the
 * entity's Id, which is read only after CommitAsync has completed.
 */
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.Configuration.PartnerOrganizations.Repositories;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Configuration.PartnerOrganizations.Command.AddPartnerOrganization
{
    public class AddPartnerOrganizationCommandHandler : IRequestHandler<AddPartnerOrganizationCommand, ServiceResponse<int>>
    {
        private readonly IPartnerOrganizationsRepository partnerOrganizationsRepository;
        private readonly IUnitOfWork unitOfWork;


        public AddPartnerOrganizationCommandHandler(
            IPartnerOrganizationsRepository partnerOrganizationsRepository,
            IUnitOfWork unitOfWork)
        {
            this.partnerOrganizationsRepository = partnerOrganizationsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<int>> Handle(AddPartnerOrganizationCommand request, CancellationToken cancellationToken)
        {
            // The global:: qualified name selects the domain model, not the PartnerOrganization
            // row class in the list-query namespace.
            var partnerOrganization = new global::SeldeZo.Domain.Configuration.PartnerOrganizations.Models.PartnerOrganization(request.Code, request.Name);

            partnerOrganizationsRepository.Add(partnerOrganization);

            await unitOfWork.CommitAsync();

            // Reading Id after the commit rather than before it keeps the returned value in step
            // with what was just saved.
            return ServiceResponse<int>.Success(partnerOrganization.Id);
        }
    }
}
