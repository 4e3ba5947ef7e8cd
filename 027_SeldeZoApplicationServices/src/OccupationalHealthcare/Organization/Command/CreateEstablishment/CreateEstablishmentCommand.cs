/*
 * Adds an establishment under an existing organization. The command names the organization by its
 * int id and supplies a code and a name. The handler loads that organization, builds an
 * OrganizationEstablishment tied to the loaded Id, stages it with the establishments repository
 * and commits through the unit of work. It answers with the new establishment's Guid Pk.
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

namespace SeldeZo.Application.Services.OccupationalHealthcare.Organization.Command.CreateEstablishment
{
    public class CreateEstablishmentCommand : IRequest<ServiceResponse<Guid>>
    {
        public CreateEstablishmentCommand(int organizationId, string code, string name)
        {
            OrganizationId = organizationId;
            Code = code;
            Name = name;
        }

        public int OrganizationId { get; }
        public string Code { get; }
        public string Name { get; }
    }

    public class CreateEstablishmentCommandHandler : IRequestHandler<CreateEstablishmentCommand, ServiceResponse<Guid>>
    {
        private IOrganizationsRepository organizationsRepository;
        private IOrganizationEstablishmentsRepository organizationEstablishmentsRepository;
        private IUnitOfWork unitOfWork;

        public CreateEstablishmentCommandHandler(IOrganizationsRepository organizationsRepository, IOrganizationEstablishmentsRepository organizationEstablishmentsRepository, IUnitOfWork unitOfWork)
        {
            this.organizationsRepository = organizationsRepository;
            this.organizationEstablishmentsRepository = organizationEstablishmentsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<Guid>> Handle(CreateEstablishmentCommand request, CancellationToken cancellationToken)
        {
            // An id that finds no organization returns organization_not_found with the id as text,
            // and nothing is created.
            var organization = await organizationsRepository.GetByIdAsync(request.OrganizationId);
            if (organization == null)
            {
                return ServiceResponse<Guid>.Error(new ServiceErrorDetail(CreateEstablishmentCommandErrorCode.organization_not_found, request.OrganizationId.ToString()));
            }

            // The organization's existence is the only check; the code and name pass to the
            // factory unchanged.
            var establishment = OrganizationEstablishment.Create(organization.Id, request.Code, request.Name);

            await organizationEstablishmentsRepository.AddAsync(establishment);

            await unitOfWork.CommitAsync();

            // The Guid Pk comes from the same instance after the commit, without a reload, unlike
            // the create handlers that return an int.
            return ServiceResponse<Guid>.Success(establishment.Pk);
        }
    }
}
