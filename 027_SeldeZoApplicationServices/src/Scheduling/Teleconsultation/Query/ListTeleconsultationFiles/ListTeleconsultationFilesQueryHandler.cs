/*
 * Answers the files query in two steps. It first loads the teleconsultation by id, and when none
 * exists it logs a warning and returns the invalid_teleconsultation error code. Otherwise it lists
 * the stored upload files for that id and maps each to a ListTeleconsultationFile, Base64-encoding
 * its bytes. The listing and the information log both run inside a trace scope keyed with the
 * teleconsultation id, so those log entries carry it.
 */
using System.Collections.Generic;
using System.Linq;
using API.Services.Responses;
using Logging.Common;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using MediatR;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting;
using SeldeZo.CrossCutting.Settings;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.ListTeleconsultationFiles
{
    /// <summary>
    /// QueryBase receives the connection strings, although this handler reaches data only through
    /// the two repositories.
    /// </summary>
    public class ListTeleconsultationFilesQueryHandler : QueryBase,
        IRequestHandler<ListTeleconsultationFilesQuery, ServiceResponseWithSuccessOrError<List<ListTeleconsultationFile>, ListTeleconsultationFilesQueryErrorCode>>
    {
        private readonly ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILogger<ListTeleconsultationFilesQueryHandler> logger;

        public ListTeleconsultationFilesQueryHandler(
            ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            IOptions<ConnectionStrings> connectionStrings,
            ILogger<ListTeleconsultationFilesQueryHandler> logger) : base(connectionStrings)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.logger = logger;
            this.teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
        }

        public async Task<ServiceResponseWithSuccessOrError<List<ListTeleconsultationFile>, ListTeleconsultationFilesQueryErrorCode>> Handle(
            ListTeleconsultationFilesQuery request, CancellationToken cancellationToken)
        {
            Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // The existence check must come before the trace scope, because the scope reads
            // teleconsultation.Id.
            if (teleconsultation == null)
            {
                this.logger.LogWarning("Couldn't list teleconsultation files because teleconsultation {TeleconsultationId} doesn't exist",
                    request.TeleconsultationId);
                return ServiceResponseWithSuccessOrError<List<ListTeleconsultationFile>, ListTeleconsultationFilesQueryErrorCode>.Error(new ServiceErrorDetail<ListTeleconsultationFilesQueryErrorCode>(
                    ListTeleconsultationFilesQueryErrorCode.invalid_teleconsultation));
            }
            // The scope is disposed when the block exits, including on the return inside it, so
            // only entries written within the block carry the id.
            using (this.logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // When the repository returns an empty list, the result is a success with zero
                // files rather than an error.
                List<TeleconsultationUploadFile> teleconsultationUploadFiles =
                    await teleconsultationUploadFilesRepository.ListByTeleconsultationIdAsync(request.TeleconsultationId);
                this.logger.LogInformation("Listed teleconsultation {TeleconsultationId} files", teleconsultation.Id);
                // Every item gets the requested id rather than a value read from the file row, and
                // each file is encoded fully in memory, so a 3,000,000-byte file adds a
                // 4,000,000-character string to the response.
                return ServiceResponseWithSuccessOrError<List<ListTeleconsultationFile>, ListTeleconsultationFilesQueryErrorCode>.Success(
                    teleconsultationUploadFiles.Select(x => new ListTeleconsultationFile()
                        {
                            TeleconsultationId = request.TeleconsultationId,
                            FileId = x.Id.ToString(),
                            FileName = x.Name,
                            FileLength = x.Size,
                            FileBase64 = System.Convert.ToBase64String(x.FileData)
                        })
                        .ToList());
            }
        }
    }
}
