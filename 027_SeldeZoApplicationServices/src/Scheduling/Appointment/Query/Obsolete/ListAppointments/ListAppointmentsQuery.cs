/*
 * MediatR request for a patient's appointment list. It carries the user ids that the handler's two
 * access checks use, and a flag that keeps only upcoming appointments where the patient has not
 * yet arrived.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;


namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.Obsolete.ListAppointments
{
    public class ListAppointmentsQuery : IRequest<ServiceResponse<List<Appointment>>>
    {
        public ListAppointmentsQuery(int patientId, long insertUser, bool futureOnly,
            int? authenticatedAppUserId)
        {
            PatientId = patientId;
            InsertUser = insertUser;
            FutureOnly = futureOnly;
            AuthenticatedAppUserId = authenticatedAppUserId;
        }

        public int PatientId { get; set; }
        public long InsertUser { get; set; }

        public bool FutureOnly { get; set; }
        /// <summary>
        /// Null skips the check of the app user's linked patients.
        /// </summary>
        public int? AuthenticatedAppUserId { get; set; }
    }
}
