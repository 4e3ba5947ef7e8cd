/*
 * Success response whose model is a whole List of PatientMedication; the list and the message both
 * go unchanged to SuccessResponse.
 */
using API.Responses;
using System.Collections.Generic;
using SeldeZo.Contracts.V3.Models.Shared;

namespace SeldeZo.Contracts.V3.Models.Patients
{
    public class ListPatientMedicationResponse : SuccessResponse<List<PatientMedication>>
    {
        public ListPatientMedicationResponse(List<PatientMedication> model, string message) : base(model, message)
        {
        }
    }
}
