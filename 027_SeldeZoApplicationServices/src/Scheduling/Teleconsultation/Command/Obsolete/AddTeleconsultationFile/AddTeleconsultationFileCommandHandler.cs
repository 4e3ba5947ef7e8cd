/*
 * Accepts a file for a teleconsultation that is in consultation, stores its bytes, and announces
 * it. Handle checks first that a file exists and its size, then runs ValidateRequestData for type
 * and image checks. After that it loads the teleconsultation, checks the app user and the state,
 * and reads the whole upload into memory. The file is saved as a TeleconsultationUploadFile
 * through the repository and unit of work, and the new file id is sent to the files notification
 * service. Each check returns early with an error, so nothing is stored unless all pass. The
 * upload stream is opened twice: once to test that images decode and once to read the bytes.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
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

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AddTeleconsultationFile
{
    public class
        AddTeleconsultationFileCommandHandler : IRequestHandler<AddTeleconsultationFileCommand, ServiceResponse>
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

        public async Task<ServiceResponse> Handle(AddTeleconsultationFileCommand request,
            CancellationToken cancellationToken)
        {
            // The null-conditional also covers a null request, which returns the same invalid_file
            // error.
            if (request?.File == null)
            {
                return ServiceResponse.Error("File can not be null",
                    new ServiceErrorDetail(AddTeleconsultationFileCommandErrorCode.invalid_file));
            }

            // The limit is 10 × 1024 × 1024 bytes; a file of exactly that size is already
            // rejected, since the test is >=.
            if (request.File.Length >= 10485760L)
            {
                return ServiceResponse.Error($"File {request.File.FileName} exceeds 10Mb",
                    new ServiceErrorDetail(AddTeleconsultationFileCommandErrorCode.invalid_file,
                        request.File.FileName));
            }

            // All validation errors are gathered and returned together, not just the first one.
            var validations = ValidateRequestData(request);
            if (validations.Any())
            {
                return ServiceResponse.Error(validations.ToArray());
            }

            var teleconsultation =
                await teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);

            if (teleconsultation == null)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(
                    AddTeleconsultationFileCommandErrorCode.invalid_teleconsultation,
                    request.TeleconsultationId.ToString()));
            }

            // The ownership check runs only when an authenticated app user id is given. A mismatch
            // returns the same code as a missing teleconsultation, so callers cannot tell the two
            // apart.
            if (request.AuthenticatedAppUserId != null &&
                teleconsultation.AppUserId != request.AuthenticatedAppUserId)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(
                    AddTeleconsultationFileCommandErrorCode.invalid_teleconsultation,
                    request.TeleconsultationId.ToString()));
            }

            // Files can only be added while the teleconsultation is IN_CONSULTATION.
            if (teleconsultation.State != TeleconsultationState.IN_CONSULTATION)
            {
                return ServiceResponse.Error(new ServiceErrorDetail(
                    AddTeleconsultationFileCommandErrorCode.invalid_teleconsultation_state,
                    request.TeleconsultationId.ToString()));
            }

            // Only the reader's BaseStream is used; its Length sizes the buffer.
            using var reader = new StreamReader(request.File.OpenReadStream());
            var stream = reader.BaseStream;
            var bytes = new byte[stream.Length];
            var offset = 0;
            int read;
            // ReadAsync may return fewer bytes than asked for, so the loop goes on until the
            // buffer is full or a read returns 0. For example, reads of 4096 and 1000 bytes fill a
            // 5096-byte buffer.
            while (offset < bytes.Length &&
                   (read = await stream.ReadAsync(bytes, offset, bytes.Length - offset)) > 0)
            {
                offset += read;
            }

            // The size stored is the stream length, not the count of bytes actually read.
            var teleconsultationFile = TeleconsultationUploadFile.Create(teleconsultation, request.File.FileName,
                stream.Length,
                bytes);


            // Adds the file, then commits; the file Id sent in the notification is read only after
            // the commit.
            teleconsultationUploadFilesRepository.Add(teleconsultationFile);
            await unitOfWork.CommitAsync();

            await teleconsultationFilesNotificationService.NotifyTeleconsultationFileAdded(
                request.TeleconsultationId, teleconsultationFile.Id.ToString());

            return ServiceResponse.Success();
        }

        /// <summary>
        /// Returns an empty list when the file passes. The extension is lowercased, so "scan.PDF"
        /// is tested as ".pdf". It must belong to the image set or the PDF set. Image extensions
        /// are also checked by decoding the content. A file whose extension is not allowed gets
        /// only the extension error, since it cannot also match the image set.
        /// </summary>
        private List<ServiceErrorDetail> ValidateRequestData(AddTeleconsultationFileCommand request)
        {
            var errors = new List<ServiceErrorDetail>();

            var fileExt = System.IO.Path.GetExtension(request.File.FileName);
            if (!FileFormatExtensions.ALL_IMAGES.Union(FileFormatExtensions.PDF)
                .Contains(fileExt.ToLower()))
            {
                errors.Add(new ServiceErrorDetail(AddTeleconsultationFileCommandErrorCode.invalid_file, fileExt));
            }

            // Any exception from Image.FromStream counts as a broken image and adds invalid_file
            // with the file name. The decoded image is disposed at once.
            if (FileFormatExtensions.ALL_IMAGES
                .Contains(fileExt.ToLower()))
            {
                using var reader = new StreamReader(request.File.OpenReadStream());
                try
                {
                    using var img = Image.FromStream(reader.BaseStream);
                }
                catch
                {
                    errors.Add(new ServiceErrorDetail(AddTeleconsultationFileCommandErrorCode.invalid_file,
                        request.File.FileName));
                }
            }

            return errors;
        }
    }
}
