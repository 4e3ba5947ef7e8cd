/*
 * Carries the app user id and an active-only flag for listing the medication of that user's paired
 * patients; the answer is either a list or a ListMedicationQueryErrorCode error.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Prescription.Medication.Models;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Prescription.Medication.Query.ListMedication
{
    public class ListMedicationQuery : IRequest<ServiceResponseWithSuccessOrError<List<PatientMedication>, ListMedicationQueryErrorCode>>
    {
        public ListMedicationQuery(int appUserId, bool activeOnly)
        {
            AppUserId = appUserId;
            ActiveOnly = activeOnly;
        }

        public int AppUserId { get; }

        public bool ActiveOnly { get; }
    }
}
