/*
 * Handles a merge request by first checking that both patients exist, then passing the merge
 * itself to the legacy service. Validation collects every failure instead of stopping at the
 * first, so a request with two unknown ids returns both error details in one error response. An
 * error flagged by the legacy call is reported only as a generic unknown_error, without its own
 * details. A successful legacy call maps to a plain success response.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Legacy.Infrastructure;

namespace SeldeZo.Application.Services.Patients.Command.MergePatients
{
    public class MergePatientsCommandHandler : IRequestHandler<MergePatientsCommand, ServiceResponse>
    {
        private readonly ILegacyService legacyService;
        private readonly IValidationOfExistenceService validationOfExistenceService;

        public MergePatientsCommandHandler(ILegacyService legacyService,
            IValidationOfExistenceService validationOfExistenceService)
        {
            this.legacyService = legacyService;
            this.validationOfExistenceService = validationOfExistenceService;
        }

        public async Task<ServiceResponse> Handle(MergePatientsCommand request, CancellationToken cancellationToken)
        {
            List<ServiceErrorDetail> invalidData = await ValidateRequestData(request);

            if (invalidData.Any())
            {
                return ServiceResponse.Error("The request has some invalid data", invalidData.ToArray());
            }

            // Reached only when both ids were found. The source and target ids and the user id are
            // passed in the same order as the request.
            var mergePatientsRes = await legacyService.MergePatientsAsync(request.SourcePatientId, request.TargetPatientId, request.UserId);

            if (!mergePatientsRes.HasError)
            {
                return ServiceResponse.Success();
            }

            return ServiceResponse.Error("An unknown error occurred. Try again.",
                new ServiceErrorDetail(MergePatientsCommandErrorCode.unknown_error));
        }

        /// <summary>
        /// Checks source and target independently, and each error carries the offending id as text.
        /// For example, if source 5 is missing and target 9 exists, the result is one
        /// invalid_source_patient detail with "5". An empty list means the request passed.
        /// </summary>
        private async Task<List<ServiceErrorDetail>> ValidateRequestData(MergePatientsCommand request)
        {
            var invalidData = new List<ServiceErrorDetail>();

            if (!await validationOfExistenceService.PatientExistsAsync(request.SourcePatientId))
            {
                invalidData.Add(new ServiceErrorDetail(MergePatientsCommandErrorCode.invalid_source_patient, request.SourcePatientId.ToString()));
            }

            if (!await validationOfExistenceService.PatientExistsAsync(request.TargetPatientId))
            {
                invalidData.Add(new ServiceErrorDetail(MergePatientsCommandErrorCode.invalid_target_patient, request.TargetPatientId.ToString()));
            }

            return invalidData;
        }
    }
}
