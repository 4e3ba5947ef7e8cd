/*
 * MediatR request carrying a teleconsultation id and a file id, both fixed at construction; its
 * handler answers with either no value or a DeleteTeleconsultationFileCommandErrorCode error.
 */
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.Scheduling.Teleconsultation.Query.DeleteTeleconsultationFile
{
    public class DeleteTeleconsultationFileCommand : IRequest<ServiceResponseWithVoidOrError<DeleteTeleconsultationFileCommandErrorCode>>
    {
        public int TeleconsultationId { get; }
        public string FileId { get; }

        public DeleteTeleconsultationFileCommand(int teleconsultationId, string fileId)
        {
            TeleconsultationId = teleconsultationId;
            FileId = fileId;
        }
    }
}
