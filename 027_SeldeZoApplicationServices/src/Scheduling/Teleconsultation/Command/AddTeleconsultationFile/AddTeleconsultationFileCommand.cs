/*
 * Request data for attaching an uploaded form file to a teleconsultation on behalf of an app user,
 * answered with either an empty success or an error code.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.AspNetCore.Http;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.AddTeleconsultationFile
{
    /// <summary>
    /// The response carries no value on success, only a typed error code on failure.
    /// </summary>
    public class AddTeleconsultationFileCommand: IRequest<ServiceResponseWithVoidOrError<AddTeleconsultationFileCommandErrorCode>>
    {
        public int TeleconsultationId { get; }
        public IFormFile File { get; }
        public int AppUserId { get; }

        public AddTeleconsultationFileCommand(int teleconsultationId, IFormFile file, int appUserId)
        {
            TeleconsultationId = teleconsultationId;
            File = file;
            AppUserId = appUserId;
        }
    }
}
