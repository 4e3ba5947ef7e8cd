/*
 * Registers a new organization and its occupational health record in two committed steps. The
 * handler rejects a code already in use and takes the installation tied to the requesting user. It
 * creates the organization with two fixed key literals, commits, and reloads it by code to learn
 * its stored int Id. It then adds an OccupationalHealthOrganization for that Id and commits again.
 * The using alias makes IOrganizationsRepository refer to the occupational-health interface even
 * though the Patients repositories namespace is also imported.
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
using SeldeZo.Domain.Patients.Repositories;
using IOrganizationsRepository = SeldeZo.Domain.OccupationalHealthcare.Repositories.IOrganizationsRepository;

namespace SeldeZo.Application.Services.OccupationalHealthcare.Organization.Command.CreateOrganization
{
    public class CreateOrganizationCommand : IRequest<ServiceResponse<int>>
    {
        public CreateOrganizationCommand(string name, string code, long userId)
        {
            Name = name;
            Code = code;
            UserId = userId;
        }

        public string Name { get; }
        public string Code { get; }
        public long UserId { get; }
    }

    public class CreateOrganizationCommandHandler : IRequestHandler<CreateOrganizationCommand, ServiceResponse<int>>
    {
        private readonly IOrganizationsRepository organizationsRepository;
        private readonly IOccupationalHealthOrganizationsRepository occupationalHealthOrganizationsRepository;
        private readonly IInstallationsRepository installationsRepository;
        private readonly IUnitOfWork unitOfWork;

        public CreateOrganizationCommandHandler(IOrganizationsRepository organizationsRepository, IOccupationalHealthOrganizationsRepository occupationalHealthOrganizationsRepository, IInstallationsRepository installationsRepository, IUnitOfWork unitOfWork)
        {
            this.organizationsRepository = organizationsRepository;
            this.occupationalHealthOrganizationsRepository = occupationalHealthOrganizationsRepository;
            this.installationsRepository = installationsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<ServiceResponse<int>> Handle(CreateOrganizationCommand request, CancellationToken cancellationToken)
        {
            // The code is the uniqueness key. An existing match ends the request with
            // duplicated_organization_code carrying that code.
            var organization = await organizationsRepository.GetByCodeAsync(request.Code);
            if (organization != null)
            {
                return ServiceResponse<int>.Error(new ServiceErrorDetail(CreateOrganizationCommandErrorCode.duplicated_organization_code, request.Code));
            }
            // The new organization is attached to the installation found for UserId, so the user
            // id decides which installation owns it.
            var installation = await installationsRepository.GetByUserAsync(request.UserId);

            // These two literals equal the Tipo_organizacao and Sup values that
            // SearchOrganizationsQuery filters on. Changing them here alone would hide new
            // organizations from that search.
            organization = Domain.OccupationalHealthcare.Models.Organization.Create(installation.Id, request.Name, request.Code, Guid.Parse("5744CA33-C20C-4323-905A-4BDAC79557AB"),
                Guid.Parse("5C0AC868-405D-4CDC-934F-48DDE62DA19E"));
            await organizationsRepository.AddAsync(organization);

            await unitOfWork.CommitAsync();

            organization = await organizationsRepository.GetByCodeAsync(request.Code);

            // The occupational health record needs that stored Id, which is why it is built only
            // after the reload; InternalServices is passed for both of its two type arguments.
            var occOrganization = OccupationalHealthOrganization.Create(organization.Id, OccupationalHealthType.InternalServices, OccupationalHealthType.InternalServices);
            occupationalHealthOrganizationsRepository.Add(occOrganization);

            // This second commit is separate, so if it fails, the organization from the first
            // commit is already stored without its occupational health record.
            await unitOfWork.CommitAsync();

            return ServiceResponse<int>.Success(organization.Id);
        }
    }
}
