/*
 * Request to list one patient's medication, optionally only active entries. It carries both the
 * InsertUser value and a nullable authenticated app user id, and together these decide how its
 * handler checks access.
 */
using API.Services.Responses;
using MediatR;
using SeldeZo.Domain.Prescription.Medication.Models;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Patients.Query.Obsolete.ListPatientMedication
{
    public class ListPatientMedicationQuery : IRequest<ServiceResponse<List<PatientMedication>>>
    {
        #region Constructors

        public ListPatientMedicationQuery(
            int patientId,
            bool activeOnly,
            long insertUser,
            int? authenticatedAppUserId
            )
        {
            PatientId = patientId;
            ActiveOnly = activeOnly;
            InsertUser = insertUser;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        #endregion Constructors

        #region Properties

        public int PatientId { get; }

        public bool ActiveOnly { get; }

        public long InsertUser { get; }

        /// <summary>
        /// When set, the handler checks the app-user link to the patient; when null, it checks
        /// InsertUser's permission instead.
        /// </summary>
        public int? AuthenticatedAppUserId { get; }

        #endregion Properties
    }
}
