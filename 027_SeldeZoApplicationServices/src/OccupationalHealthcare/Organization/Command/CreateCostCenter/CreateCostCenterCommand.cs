/*
 * Adds a cost center to an existing organization. The command carries the organization's int id
 * plus a code and a name. The handler loads that organization, creates an OrganizationCostCenter
 * linked to its Id, stages it in the repository and commits through the unit of work. The answer
 * is the new cost center's Guid Pk rather than an int id.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.OccupationalHealthcare.Models;
using SeldeZo.Domain.OccupationalHealthcare.Repositories;
using Microsoft.Extensions.Options;
using API.UnitOfWork;

namespace SeldeZo.Application.Services.OccupationalHealthcare.Organization.Command.CreateCostCenter
{
    public class CreateCostCenterCommand : IRequest<ServiceResponse<Guid>>
    {
        public CreateCostCenterCommand(int organizationId, string code, string name)
        {
            OrganizationId = organizationId;
            Code = code;
            Name = name;
        }

        public int OrganizationId { get; }
        public string Code { get; }
        public string Name { get; }
    }

    public class CreateCostCenterCommandHandler : IRequestHandler<CreateCostCenterCommand, ServiceResponse<Guid>>
    {
        private IOrganizationsRepository organizationsRepository;
        private IOrganizationCostCentersRepository organizationCostCentersRepository;
        private IUnitOfWork unitOfWork;

        public CreateCostCenterCommandHandler(IOrganizationsRepository organizationsRepository, IOrganizationCostCentersRepository organizationCostCentersRepository, IUnitOfWork unitOfWork)
        {
            this.organizationsRepository = organizationsRepository;
            this.organizationCostCentersRepository = organizationCostCentersRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<Guid>> Handle(CreateCostCenterCommand request, CancellationToken cancellationToken)
        {
            // A missing organization returns organization_not_found with the id as text, before
            // anything is staged.
            var organization = await organizationsRepository.GetByIdAsync(request.OrganizationId);
            if (organization == null)
            {
                return ServiceResponse<Guid>.Error(new ServiceErrorDetail(CreateCostCenterCommandErrorCode.organization_not_found, request.OrganizationId.ToString()));
            }

            // Only the organization's existence is checked here; the code and name go to the
            // factory as given.
            var costCenter = OrganizationCostCenter.Create(organization.Id, request.Code, request.Name);

            await organizationCostCentersRepository.AddAsync(costCenter);

            await unitOfWork.CommitAsync();

            // Pk is read from the same instance after the commit, with no reload.
            return ServiceResponse<Guid>.Success(costCenter.Pk);
        }
    }
}
