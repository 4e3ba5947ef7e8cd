/*
 * Handles AddVersionCommand by finding the application by bundle id, rejecting duplicate versions
 * and appending a new ApplicationVersion before committing. An unknown bundle and a duplicate
 * version produce different error shapes, and nothing is written unless both checks pass.
 */
using MediatR;
using SeldeZo.Domain.Apps.Models;
using SeldeZo.Domain.Apps.Repositories;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using System.Linq;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Apps.Command.AddVersion
{
    public class AddVersionCommandHandler : IRequestHandler<AddVersionCommand, API.Services.Responses.ServiceResponse>
    {
        private readonly IApplicationsRepository applicationsRepository;
        private readonly IUnitOfWork unitOfWork;

        public AddVersionCommandHandler(IApplicationsRepository applicationsRepository,
            IUnitOfWork unitOfWork)
        {
            this.applicationsRepository = applicationsRepository;
            this.unitOfWork = unitOfWork;
        }

        public async Task<API.Services.Responses.ServiceResponse> Handle(AddVersionCommand request, CancellationToken cancellationToken)
        {
            var invalidRequestData = new List<API.Services.Responses.ServiceErrorDetail>();

            var application = await this.applicationsRepository.GetByBundleIdAsync(request.BundleId);
            // An unknown bundle returns at once with a single invalid_app detail and no message,
            // so the duplicate check never runs.
            if (application == null)
            {
                return ServiceResponse.Error(
                    new ServiceErrorDetail(AddVersionCommandErrorCode.invalid_app, request.BundleId));
            }

            // Duplicates are found by exact string equality, so "1.0" and "1.0.0" count as
            // different versions.
            var version = application.ApplicationVersions.FirstOrDefault(x => x.Version == request.Version);
            if (version != null)
            {
                invalidRequestData.Add(
                    new ServiceErrorDetail(AddVersionCommandErrorCode.duplicated_version, request.Version));
            }  

            // On a duplicate, the response carries a general message plus the duplicated_version
            // detail, and nothing is committed.
            if (invalidRequestData.Any())
                return ServiceResponse.Error("The request has some invalid data", invalidRequestData.ToArray());

            // The version is created through its factory with a reference to its application and
            // added to the loaded aggregate's collection, so the commit below saves it as part of
            // that application.
            application.ApplicationVersions.Add(ApplicationVersion.Create(application, request.Version));

            await this.unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }
    }
}
