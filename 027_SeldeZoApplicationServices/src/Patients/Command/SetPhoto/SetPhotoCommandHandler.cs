/*
 * Stores an uploaded image as a patient's photo. Handle validates access and file extension
 * together, then reads the whole upload into a byte array. It then checks that the bytes decode as
 * an image with System.Drawing. Only after that does it assign the bytes to the patient, update
 * and commit. A file with an image extension but undecodable content is rejected with
 * invalid_file, and the patient is left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using API.Services.Responses;
using API.UnitOfWork;
using MediatR;
using SeldeZo.Domain.Patients.Models;
using SeldeZo.Domain.Patients.Repositories;
using SeldeZo.Domain.Shared.Common;

namespace SeldeZo.Application.Services.Patients.Command.SetPhoto
{
    public class SetPhotoCommandHandler : IRequestHandler<SetPhotoCommand, ServiceResponse>
    {
        private readonly IUserPermissionService userPermissionService;
        private IPatientsRepository patientsRepository;
        private readonly IUnitOfWork unitOfWork;

        public SetPhotoCommandHandler(IUserPermissionService userPermissionService, IPatientsRepository patientsRepository,
            IUnitOfWork unitOfWork)
        {
            this.userPermissionService = userPermissionService;
            this.patientsRepository = patientsRepository;
            this.unitOfWork = unitOfWork;
        }
        public async Task<ServiceResponse> Handle(SetPhotoCommand request, CancellationToken cancellationToken)
        {
            var invalidData = await ValidateRequestDataAsync(request);

            if (invalidData.Any())
            {
                return ServiceResponse.Error(invalidData.ToArray());
            }

            Patient patient = await patientsRepository.GetByIdAsync(request.PatientId);

            // The StreamReader is used only for its BaseStream, and the bytes are read raw rather
            // than as text. Disposing the reader when the method ends also disposes the upload
            // stream.
            using var reader = new StreamReader(request.File.OpenReadStream());

            Stream fileStream = reader.BaseStream;

            // The buffer is sized from the stream's Length, which is cast to int. ReadExactlyAsync
            // then either fills the buffer completely or throws if the stream ends early.
            byte[] photoBytes = new byte[fileStream.Length];
            await fileStream.ReadExactlyAsync(photoBytes, 0, (int)fileStream.Length);

            try
            {
                using (var ms = new MemoryStream(photoBytes))
                {
                    // Decoding serves as the content check: Image.FromStream throws on data it
                    // cannot read as an image, and the catch turns that into invalid_file. The
                    // decoded image is not kept, because only whether decoding succeeded matters.
                    Image img = Image.FromStream(ms);
                }
            }
            catch
            {
                return ServiceResponse.Error(new ServiceErrorDetail(SetPhotoCommandErrorCode.invalid_file));
            }


            // Reached only when decoding succeeded. The original uploaded bytes are stored, not a
            // re-encoded image.
            patient.Photo = photoBytes;

            await patientsRepository.UpdateAsync(patient, request.UserId);

            await unitOfWork.CommitAsync();

            return ServiceResponse.Success();
        }

        private async Task<List<ServiceErrorDetail>> ValidateRequestDataAsync(SetPhotoCommand request)
        {
            List<ServiceErrorDetail> errors = new List<ServiceErrorDetail>();
            if (!await userPermissionService.UserHasAccessToPatientAsync(request.UserId, request.PatientId))
            {
                errors.Add(new ServiceErrorDetail(SetPhotoCommandErrorCode.invalid_patient, request.PatientId.ToString()));
            }

            // Path.GetExtension includes the leading dot, so photo.png gives ".png", and that
            // value is what ALL_IMAGES must contain. Both checks add to the same list, so a user
            // without access who also sends a bad extension gets two details.
            var ext = Path.GetExtension(request.File.FileName);
            if(!FileFormatExtensions.ALL_IMAGES.Contains(ext))
            {
                errors.Add(new ServiceErrorDetail(SetPhotoCommandErrorCode.invalid_file_format, ext));

            }

            return errors;

        }
    }
}
