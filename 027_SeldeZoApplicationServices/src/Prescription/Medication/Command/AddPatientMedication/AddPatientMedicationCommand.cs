/*
 * MediatR request with no response value that identifies a patient by its Guid key and carries a
 * job execution id string.
 */
using MediatR;
using System;

namespace SeldeZo.Application.Services.Prescription.Medication.Command.AddPatientMedication
{
    public class AddPatientMedicationCommand : IRequest
    {
        public AddPatientMedicationCommand(Guid pkPatient, string jobExecutionId)
        {
            PkPatient = pkPatient;
            JobExecutionId = jobExecutionId;
        }

        public string JobExecutionId { get; }
        public Guid PkPatient { get; }
    }
}
