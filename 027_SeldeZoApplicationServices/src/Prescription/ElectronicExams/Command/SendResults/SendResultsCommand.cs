/*
 * A MediatR request naming a patient, one of their clinical procedures and an organization, with a
 * sending mode that defaults to synchronous and a batch size that defaults to 1; it is answered
 * with success or a SendResultsCommandErrorCode.
 */
using MediatR;
using API.Services.Responses;

namespace SeldeZo.Application.Services.Prescription.ElectronicExams.Command.SendResults
{
    public class SendResultsCommand : IRequest<ServiceResponseWithVoidOrError<SendResultsCommandErrorCode>>
    {
        public int PatientId { get; }

        public int PatientClinicalProcedureId { get; }

        public int OrganizationId { get; }

        public SendingMode SendingMode { get; }

        public int BatchSize { get; }

        public SendResultsCommand(int patientId, int patientClinicalProcedureId, int organizationId, SendingMode sendingMode = SendingMode.SYNCHRONOUS, int batchSize = 1) 
        {
            PatientId = patientId;
            PatientClinicalProcedureId = patientClinicalProcedureId;
            OrganizationId = organizationId;
            SendingMode = sendingMode;
            BatchSize = batchSize;
        }
    }
}
