/*
 * Carries the inputs for listing a patient's appointments; the response holds either a list of
 * Appointment or a ListTodaysPatientAppointmentsQueryErrorCode.
 */
using System.Collections.Generic;
using API.Services.Responses;
using MediatR;

namespace SeldeZo.Application.Services.TicketSystem.Query.ListTodaysPatientAppointments
{
    public class ListTodaysPatientAppointmentsQuery : IRequest<
        ServiceResponseWithSuccessOrError<List<Appointment>, ListTodaysPatientAppointmentsQueryErrorCode>>
    {
        /// <summary>
        /// All four values are set here and the properties have no setters, so a query cannot
        /// change after it is built.
        /// </summary>
        public ListTodaysPatientAppointmentsQuery(long userId, int patientId, int organizationId, bool checkExemption)
        {
            UserId = userId;
            PatientId = patientId;
            OrganizationId = organizationId;
            CheckExemption = checkExemption;
        }

        public long UserId { get; }

        public int PatientId { get; }

        public int OrganizationId { get; }

        public bool CheckExemption { get; }
    }
}
