/*
 * Returns one uploaded file of a teleconsultation as Base64 text, through a MediatR request and
 * its handler. The handler checks three things in order: that the teleconsultation exists, that
 * the file id parses as an int, and that the upload-files repository finds the file. It returns an
 * error code at the first check that fails and logs each failure as a warning. On success it
 * builds a GetTeleconsultationFile and logs an information message.
 */
using API.Services.Responses;
using Logging.Common;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.GetTeleconsultationFile
{
    /// <summary>
    /// FileId is echoed back as the caller's string, while FileName, FileLength and FileBase64 come
    /// from the stored file.
    /// </summary>
    public class GetTeleconsultationFile
    {
        public string FileId { get; set; }
        public int TeleconsultationId { get; set; }
        public string FileName { get; set; }

        /// <summary>
        /// Copied from the stored size value rather than computed from the encoded data.
        /// </summary>
        public long FileLength { get; set; }
        
        /// <summary>
        /// Base64 takes about four characters for every three bytes, so a 3,000-byte file becomes
        /// 4,000 characters.
        /// </summary>
        public string FileBase64 { get; set; }
    }

    public class GetTeleconsultationFileQuery : IRequest<ServiceResponseWithSuccessOrError<GetTeleconsultationFile, GetTeleconsultationFileQueryErrorCode>>
    {
        public int TeleconsultationId { get; }
        /// <summary>
        /// Kept as a string; the handler parses it and answers non-numeric values with
        /// invalid_file.
        /// </summary>
        public string FileId { get; }

        public GetTeleconsultationFileQuery(int teleconsultationId, string fileId)
        {
            TeleconsultationId = teleconsultationId;
            FileId = fileId;
        }
    }

    public class GetTeleconsultationFileQueryHandler : QueryBase,
        IRequestHandler<GetTeleconsultationFileQuery, ServiceResponseWithSuccessOrError<GetTeleconsultationFile, GetTeleconsultationFileQueryErrorCode>>
    {
        private readonly ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ILogger<GetTeleconsultationFileQueryHandler> logger;

        public GetTeleconsultationFileQueryHandler(
            ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository,
            ITeleconsultationsRepository teleconsultationsRepository,
            IOptions<ConnectionStrings> connectionStrings, ILogger<GetTeleconsultationFileQueryHandler> logger) : base(connectionStrings)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.logger = logger;
            this.teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
        }


        public async Task<ServiceResponseWithSuccessOrError<GetTeleconsultationFile, GetTeleconsultationFileQueryErrorCode>>
            Handle(GetTeleconsultationFileQuery request, 
                CancellationToken cancellationToken)
        {
            // The teleconsultation is loaded first; when it is missing, the file id is never
            // parsed and the answer is invalid_teleconsultation.
            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            if (teleconsultation == null)
            {
                logger.LogWarning("Couldn't get teleconsultation file because teleconsultation {TeleconsultationId} doesn't exist"
                    , request.TeleconsultationId);

                return ServiceResponseWithSuccessOrError<GetTeleconsultationFile, GetTeleconsultationFileQueryErrorCode>.Error(
                    new ServiceErrorDetail<GetTeleconsultationFileQueryErrorCode>(
                        GetTeleconsultationFileQueryErrorCode.invalid_teleconsultation));
            }

            // Opens a logging scope keyed by the teleconsultation id around the remaining checks
            // and the success path.
            using (logger.BeginTraceScope(M1TraceConstants.TeleconsultationId, teleconsultation.Id, false))
            {
                // TryParse turns "42" into 42, while "abc", "", null or a value beyond the Int32
                // range fails and gives invalid_file.
                if (!Int32.TryParse(request.FileId, out var fileId))
                {
                    logger.LogWarning("Couldn't get teleconsultation file because file id {FileId} isn't an int"
                        , request.FileId);

                    return ServiceResponseWithSuccessOrError<GetTeleconsultationFile, GetTeleconsultationFileQueryErrorCode>.Error(
                        new ServiceErrorDetail<GetTeleconsultationFileQueryErrorCode>(
                            GetTeleconsultationFileQueryErrorCode.invalid_file));
                }

                var file = await teleconsultationUploadFilesRepository.GetByIdAsync(request.TeleconsultationId, fileId);

                // A missing file gets the same invalid_file code as an unparsable id, so callers
                // cannot tell the two apart from the code alone.
                if (file == null)
                {
                    logger.LogWarning("Couldn't get teleconsultation file because file {FileId} doesn't exist"
                        , request.FileId);

                    return ServiceResponseWithSuccessOrError<GetTeleconsultationFile, GetTeleconsultationFileQueryErrorCode>.Error(
                        new ServiceErrorDetail<GetTeleconsultationFileQueryErrorCode>(
                            GetTeleconsultationFileQueryErrorCode.invalid_file));
                }

                // Convert.ToBase64String throws on null input, so every file the repository
                // returns here needs its FileData set.
                var response = new GetTeleconsultationFile
                {
                    TeleconsultationId = request.TeleconsultationId,
                    FileId = request.FileId,
                    FileName = file.Name,
                    FileLength = file.Size,
                    FileBase64 = Convert.ToBase64String(file.FileData),
                };

                logger.LogInformation("Got file {FileId} for teleconsultation {TeleconsultationId}"
                    , file.Id, teleconsultation.Id);
                return ServiceResponseWithSuccessOrError<GetTeleconsultationFile, GetTeleconsultationFileQueryErrorCode>.Success(response);
            }
        }
    }
}
