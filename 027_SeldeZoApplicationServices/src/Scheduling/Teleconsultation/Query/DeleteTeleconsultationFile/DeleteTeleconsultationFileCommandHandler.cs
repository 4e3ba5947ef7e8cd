/*
 * Removes one uploaded file from a teleconsultation, answering a MediatR command with either
 * success or an error code. It loads the teleconsultation, then parses the file id, then confirms
 * the file exists under that teleconsultation. The first check that fails logs a warning and
 * returns its error. Only when all three pass is the file deleted and the unit of work committed.
 */
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.CrossCutting.Settings;
using Logging.Common;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using API.UnitOfWork;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.DeleteTeleconsultationFile
{
    /// <summary>
    /// Failures come back as error values in the response rather than as exceptions, using
    /// invalid_teleconsultation or invalid_file.
    /// </summary>
    public class DeleteTeleconsultationFileCommandHandler
        : QueryBase,
            IRequestHandler<DeleteTeleconsultationFileCommand, ServiceResponseWithVoidOrError<DeleteTeleconsultationFileCommandErrorCode>>
    {
        private readonly ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly IUnitOfWork unitOfWork;
        private readonly ILogger<DeleteTeleconsultationFileCommandHandler> logger;

        /// <summary>
        /// The connection strings go only to the base class; the handler itself keeps the two
        /// repositories, the unit of work and the logger.
        /// </summary>
        public DeleteTeleconsultationFileCommandHandler(
            ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            IOptions<ConnectionStrings> connectionStrings,
            IUnitOfWork unitOfWork,
            ILogger<DeleteTeleconsultationFileCommandHandler> logger)
            : base(connectionStrings)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.unitOfWork = unitOfWork;
            this.logger = logger;
            this.teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
        }

        public async Task<ServiceResponseWithVoidOrError<DeleteTeleconsultationFileCommandErrorCode>> Handle(
            DeleteTeleconsultationFileCommand request,
            CancellationToken cancellationToken)
        {
            // A null result means no teleconsultation has this id, and the request stops before
            // any file lookup.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                logger.LogWarning(
                    "Couldn't delete from teleconsultation file because teleconsultation {TeleconsultationId} doesn't exist",
                    request.TeleconsultationId);
                return ServiceResponseWithVoidOrError<DeleteTeleconsultationFileCommandErrorCode>.Error(
                    new ServiceErrorDetail<DeleteTeleconsultationFileCommandErrorCode>(
                        DeleteTeleconsultationFileCommandErrorCode.invalid_teleconsultation));
            }

            // Logs written inside this block carry the teleconsultation id; the warning above runs
            // outside it because no teleconsultation was found.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id))
            {
                // The command carries the file id as text. For example, "12" becomes 12, while
                // "abc", "12.5" or a value past int.MaxValue fails and returns invalid_file.
                if (!int.TryParse(request.FileId, out var convertedFileId))
                {
                    logger.LogWarning(
                        "Couldn't delete file from teleconsultation because file id {FileId} is not an int",
                        request.FileId);
                    return ServiceResponseWithVoidOrError<DeleteTeleconsultationFileCommandErrorCode>.Error(
                        new ServiceErrorDetail<DeleteTeleconsultationFileCommandErrorCode>(
                            DeleteTeleconsultationFileCommandErrorCode.invalid_file));
                }

                // This lookup takes both ids, so a file that exists but belongs to another
                // teleconsultation also yields invalid_file. The delete below passes only the file
                // id and relies on this check to tie it to this teleconsultation.
                if (await teleconsultationUploadFilesRepository.GetByIdAsync(teleconsultation.Id, convertedFileId) == null)
                {
                    logger.LogWarning(
                        "Couldn't delete file from teleconsultation because file {FileId} doesn't exist in it",
                        request.FileId);
                    return ServiceResponseWithVoidOrError<DeleteTeleconsultationFileCommandErrorCode>.Error(
                        new ServiceErrorDetail<DeleteTeleconsultationFileCommandErrorCode>(
                            DeleteTeleconsultationFileCommandErrorCode.invalid_file));
                }

                await teleconsultationUploadFilesRepository.Delete(convertedFileId);
                // The commit comes after the delete, so the removal is saved through the unit of
                // work before success is reported.
                await unitOfWork.CommitAsync();

                logger.LogInformation(
                    "Deleted file {FileId} from teleconsultation {TeleconsultationId}",
                    request.FileId,
                    teleconsultation.Id);
                return ServiceResponseWithVoidOrError<DeleteTeleconsultationFileCommandErrorCode>.Success();
            }
        }
    }
}
