/*
 * Carries the data needed to attach an uploaded file to a teleconsultation as a MediatR request
 * answered with a plain ServiceResponse. All values are set once in the constructor and exposed
 * through get-only properties.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.AspNetCore.Http;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Command.Obsolete.AddTeleconsultationFile
{
    public class AddTeleconsultationFileCommand : IRequest<ServiceResponse>
    {
        public int TeleconsultationId { get; }
        public string ExternalId { get; }
        public IFormFile File { get; }
        public int? AuthenticatedAppUserId { get; }

        public AddTeleconsultationFileCommand(int teleconsultationId, string externalId, IFormFile file, int? authenticatedAppUserId)
        {
            TeleconsultationId = teleconsultationId;
            ExternalId = externalId;
            File = file;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }
    }

}
