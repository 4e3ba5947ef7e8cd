/*
 * Checks an uploaded file and stores it on a teleconsultation. The cheap checks run first: null
 * file, size, extension and, for images, a test decode. Only then is the teleconsultation loaded
 * and checked for owner and IN_CONSULTATION state. The whole file is then read into memory, saved
 * with one commit and announced to the other parties with the new file's id. Any failed check
 * returns an error and saves nothing.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models;
using SeldeZo.Domain.Scheduling.Teleconsultation.Models.Enums;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using SeldeZo.Domain.Shared.Common;
using SeldeZo.Domain.Shared.Infrastructure;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddTeleconsultationFile
{
    /// <summary>
    /// Attaches a file (image or PDF under 10 MB) to a teleconsultation of the app user while it is
    /// in consultation, then notifies the other parties.
    /// </summary>
    public class AddTeleconsultationFileCommandHandler : IRequestHandler<AddTeleconsultationFileCommand, ServiceResponseWithVoidOrError<AddTeleconsultationFileCommandErrorCode>>
    {
        private readonly ITeleconsultationFilesNotificationService teleconsultationFilesNotificationService;
        private readonly ITeleconsultationsRepository teleconsultationsRepository;
        private readonly ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository;
        private readonly IUnitOfWork unitOfWork;

        public AddTeleconsultationFileCommandHandler(ITeleconsultationsRepository teleconsultationsRepository,
            ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository, IUnitOfWork unitOfWork,
            ITeleconsultationFilesNotificationService teleconsultationFilesNotificationService)
        {
            this.teleconsultationsRepository = teleconsultationsRepository;
            this.teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
            this.unitOfWork = unitOfWork;
            this.teleconsultationFilesNotificationService = teleconsultationFilesNotificationService;
        }

        public async Task<ServiceResponseWithVoidOrError<AddTeleconsultationFileCommandErrorCode>> Handle(AddTeleconsultationFileCommand request,
            CancellationToken cancellationToken)
        {
            if (request.File == null)
            {
                return ServiceResponseWithVoidOrError<AddTeleconsultationFileCommandErrorCode>.Error("File can not be null",
                    new ServiceErrorDetail<AddTeleconsultationFileCommandErrorCode>(AddTeleconsultationFileCommandErrorCode.invalid_file));
            }

            // 10485760 is 10 × 1024 × 1024 bytes; the check uses >=, so a file of exactly that
            // size is already rejected.
            if (request.File.Length >= 10485760L)
            {
                return ServiceResponseWithVoidOrError<AddTeleconsultationFileCommandErrorCode>.Error($"File {request.File.FileName} exceeds 10Mb",
                    new ServiceErrorDetail<AddTeleconsultationFileCommandErrorCode>(AddTeleconsultationFileCommandErrorCode.invalid_file, request.File.FileName));
            }

            // The validation list holds at most one entry: a disallowed extension skips the image
            // test, and an image extension always passes the extension test.
            var validations = ValidateRequestData(request);
            if (validations.Any())
            {
                return ServiceResponseWithVoidOrError<AddTeleconsultationFileCommandErrorCode>.Error(validations.ToArray());
            }

            var teleconsultation = await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            // Another app user's teleconsultation gets the same code as an unknown id.
            if (teleconsultation == null || teleconsultation.AppUserId != request.AppUserId)
            {
                return ServiceResponseWithVoidOrError<AddTeleconsultationFileCommandErrorCode>.Error(
                    new ServiceErrorDetail<AddTeleconsultationFileCommandErrorCode>(AddTeleconsultationFileCommandErrorCode.invalid_teleconsultation,
                        request.TeleconsultationId.ToString()));
            }

            // Files can be added only while the consultation is running; any other state, before
            // or after it, gets its own error code.
            if (teleconsultation.State != TeleconsultationState.IN_CONSULTATION)
            {
                return ServiceResponseWithVoidOrError<AddTeleconsultationFileCommandErrorCode>.Error(
                    new ServiceErrorDetail<AddTeleconsultationFileCommandErrorCode>(AddTeleconsultationFileCommandErrorCode.invalid_teleconsultation_state,
                        request.TeleconsultationId.ToString()));
            }

            // The upload is read whole into a byte array sized from the stream length, and that
            // same length is stored with the file.
            await using var stream = request.File.OpenReadStream();
            var bytes = new byte[stream.Length];
            // ReadExactlyAsync throws if the stream ends before the requested count is read, and
            // it honours the cancellation token.
            await stream.ReadExactlyAsync(bytes, 0, (int)stream.Length, cancellationToken);

            var teleconsultationFile = TeleconsultationUploadFile.Create(teleconsultation, request.File.FileName, stream.Length, bytes);

            teleconsultationUploadFilesRepository.Add(teleconsultationFile);
            // The commit comes before the notice so that the notice carries the id of the saved
            // file.
            await unitOfWork.CommitAsync();

            await teleconsultationFilesNotificationService.NotifyTeleconsultationFileAdded(
                request.TeleconsultationId, teleconsultationFile.Id.ToString());

            return ServiceResponseWithVoidOrError<AddTeleconsultationFileCommandErrorCode>.Success();
        }

        private List<ServiceErrorDetail<AddTeleconsultationFileCommandErrorCode>> ValidateRequestData(AddTeleconsultationFileCommand request)
        {
            var errors = new List<ServiceErrorDetail<AddTeleconsultationFileCommandErrorCode>>();

            // Path.GetExtension keeps the leading dot, and both checks below use the lowercased
            // form, so "Photo.JPG" and "photo.jpg" are checked alike.
            var fileExt = Path.GetExtension(request.File.FileName);
            if (!FileFormatExtensions.ALL_IMAGES.Union(FileFormatExtensions.PDF).Contains(fileExt.ToLower()))
            {
                errors.Add(new ServiceErrorDetail<AddTeleconsultationFileCommandErrorCode>(AddTeleconsultationFileCommandErrorCode.invalid_file, fileExt));
            }

            // Image extensions must also decode with System.Drawing; any exception counts as an
            // invalid file, and the decoded image is disposed at once since only success matters.
            // PDFs are not opened here.
            if (FileFormatExtensions.ALL_IMAGES.Contains(fileExt.ToLower()))
            {
                using var stream = request.File.OpenReadStream();
                try
                {
                    using var img = Image.FromStream(stream);
                }
                catch
                {
                    // This error names the file, while the extension error above names the
                    // extension.
                    errors.Add(new ServiceErrorDetail<AddTeleconsultationFileCommandErrorCode>(AddTeleconsultationFileCommandErrorCode.invalid_file, request.File.FileName));
                }
            }

            return errors;
        }
    }
}
