/*
 * Returns all upload files of one teleconsultation as TeleconsultationFile items. It loads the
 * teleconsultation and fails with a not-found message when it is absent. If the request names an
 * authenticated user, it then refuses any teleconsultation whose AppUserId differs from that user.
 * Only after both checks does it list the stored files and copy each one, Base64-encoding its
 * bytes.
 */
using System;
using System.Collections.Generic;
using SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetTeleconsultationFile;
using API.Services.Responses;
using SeldeZo.Domain.Scheduling.Teleconsultation.Repositories;
using MediatR;
using System.Threading;
using System.Threading.Tasks;
using SeldeZo.Application.Services.Helpers;
using Microsoft.Extensions.Options;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.Obsolete.GetAllTeleconsultationFiles
{
    public class GetAllTeleconsultationFilesQueryHandler : QueryBase, 
        IRequestHandler<GetAllTeleconsultationFilesQuery, ServiceResponse<List<TeleconsultationFile>>>
    {
        private readonly ITeleconsultationUploadFilesRepository _teleconsultationUploadFilesRepository;
        private readonly ITeleconsultationsRepository _teleconsultationsRepository;

        public GetAllTeleconsultationFilesQueryHandler(
            ITeleconsultationUploadFilesRepository teleconsultationUploadFilesRepository, 
            ITeleconsultationsRepository teleconsultationsRepository, 
            IOptions<CrossCutting.Settings.ConnectionStrings> connectionStrings) : base(connectionStrings)
        {
            _teleconsultationsRepository = teleconsultationsRepository;
            _teleconsultationUploadFilesRepository = teleconsultationUploadFilesRepository;
        }

        public async Task<ServiceResponse<List<TeleconsultationFile>>> Handle(GetAllTeleconsultationFilesQuery request, CancellationToken cancellationToken)
        {

            SeldeZo.Domain.Scheduling.Teleconsultation.Models.Teleconsultation teleconsultation = await _teleconsultationsRepository.GetByIdAsync(request.TeleconsultationId);
            // This runs before the ownership test, so an unknown id yields not-found even for a
            // caller who would be refused.
            if (teleconsultation == null)
            {
                return ServiceResponse<List<TeleconsultationFile>>.Error($"Teleconsultation {request.TeleconsultationId} not found");
            }

            // With AuthenticatedAppUserId 7 and owner 9, the call fails with unauthorized_app_user
            // and detail "7"; with no authenticated id, any teleconsultation's files are returned.
            if (request.AuthenticatedAppUserId.HasValue && teleconsultation.AppUserId != request.AuthenticatedAppUserId)
            {
                return ServiceResponse<List<TeleconsultationFile>>.Error(
                    "Unauthorized access", 
                    new ServiceErrorDetail("unauthorized_app_user", request.AuthenticatedAppUserId.ToString()));
            }
            
            List<TeleconsultationFile> result = new List<TeleconsultationFile>();
            // Files are listed by the loaded teleconsultation's Id, and result keeps the order the
            // repository returns them in.
            foreach (var file in await _teleconsultationUploadFilesRepository.ListByTeleconsultationIdAsync(teleconsultation.Id))
            {
                TeleconsultationFile teleconsultationFile = new TeleconsultationFile()
                {
                    TeleconsultationId = request.TeleconsultationId,
                    FileId = file.Id.ToString(),
                    FileName = file.Name,
                    FileLength = file.Size,
                    FileBase64 = Convert.ToBase64String(file.FileData)
                };
                result.Add(teleconsultationFile);
            }

            // Zero files still give a success, with an empty list.
            return ServiceResponse<List<TeleconsultationFile>>.Success(result);
        }
    }
}
