/*
 * Carries the author's user id, the patient id, the report text and an optional uploaded file for
 * a new evolution report; the handler treats a null Attachment as no file.
 */
using API.Services.Responses;
using MediatR;
using Microsoft.AspNetCore.Http;

namespace SeldeZo.Application.Services.Inpatient.Professional.Command.CreatePatientReport
{
    public class CreatePatientReportCommand : IRequest<ServiceResponse>
    {
        public long UserId { get; set; }
        public int PatientId { get; set; }
        public string Report { get; set; }
        public IFormFile Attachment { get; set; }

        public CreatePatientReportCommand(long userId, int patientId, string report, IFormFile attachment)
        {
            UserId = userId;
            PatientId = patientId;
            Report = report;
            Attachment = attachment;
        }
    }
}
