/*
 * Fetches one uploaded file of a teleconsultation and returns it as a Base64 payload. The handler
 * first loads the teleconsultation, then checks that it belongs to the calling app user when one
 * is given. It then parses the file id and loads the file keyed by both the teleconsultation id
 * and that number. Each failure returns an error response instead of throwing. Success builds a
 * TeleconsultationFile from the stored name, size and bytes.
 */
using System;
using API.Services.Responses;
using MediatR;
using SeldeZo.Application.Services.Helpers;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.CrossCutting.Settings;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationFile
{
    public class GetTeleconsultationFileQuery : IRequest<ServiceResponse<TeleconsultationFile>>
    {
        public int TeleconsultationId { get; }
        public string FileId { get; }
        public int? AuthenticatedAppUserId { get; }

        public GetTeleconsultationFileQuery(int teleconsultationId, string fileId, int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            FileId = fileId;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }

    public class GetTeleconsultationFileQueryHandler : QueryBase,
        IRequestHandler<GetTeleconsultationFileQuery, ServiceResponse<TeleconsultationFile>>
    {
        private readonly ITeleconsultationUploadFilesRepository _teleconsultationUploadFilesRepository;
        private readonly ITeleconsultationsRepository _teleconsultationsRepository;

        public GetTeleconsultationFileQueryHandler(
            ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository,
            ITeleconsultationsRepository teleconsultationsRepository, IOptions<ConnectionStrings> connectionStrings) :
            base(connectionStrings)
        {
            _teleconsultationsRepository = teleconsultationsRepository;
            _teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
        }

        public async Task<ServiceResponse<TeleconsultationFile>> Handle(GetTeleconsultationFileQuery request,
            CancellationToken cancellationToken)
        {
            var teleconsultation = await _teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                return ServiceResponse<TeleconsultationFile>.Error(
                    $"Teleconsultation {request.TeleconsultationId} not found");
            }

            // A null AuthenticatedAppUserId skips the ownership check entirely. With a value, a
            // teleconsultation owned by another app user is refused, and the caller's id goes into
            // the error detail.
            if (request.AuthenticatedAppUserId.HasValue && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
            {
                return ServiceResponse<TeleconsultationFile>.Error("Unauthorized access",
                    new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString()));
            }

            // A non-numeric file id such as "abc" gets the same not-found message as a missing
            // file, so the caller cannot tell the two cases apart.
            if (!int.TryParse(request.FileId, out var fileId))
            {
                return ServiceResponse<TeleconsultationFile>.Error($"Teleconsultation file {request.FileId} not found");
            }

            // The lookup is keyed by the teleconsultation id as well, so a file id belonging to
            // another teleconsultation comes back as not found.
            var file = await _teleconsultationUploadFilesRepository.GetByIdAsync(request.TeleconsultationId, fileId);
            if (file == null)
            {
                return ServiceResponse<TeleconsultationFile>.Error($"Teleconsultation file {request.FileId} not found");
            }

            // FileLength comes from the stored Size, not from the byte array. The Base64 text is
            // about a third longer than the data, e.g. 3 bytes become 4 characters.
            return ServiceResponse<TeleconsultationFile>.Success(new TeleconsultationFile
            {
                TeleconsultationId = request.TeleconsultationId,
                FileId = request.FileId,
                FileName = file.Name,
                FileLength = file.Size,
                FileBase64 = Convert.ToBase64String(file.FileData)
            });
        }
    }
    /// <summary>
    /// Response shape built by the handler; FileId echoes the caller's string exactly as it was
    /// given.
    /// </summary>
    public class TeleconsultationFile
    {
        public string FileId { get; set; }
        public int TeleconsultationId { get; set; }
        public string FileName { get; set; }
        public long FileLength { get; set; }
        public string FileBase64 { get; set; }
    }
}
