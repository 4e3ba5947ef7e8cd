/*
 * Declares a MediatR request that names the patient whose appointments are wanted and the user
 * asking. It is answered with a ServiceResponseWithSuccess wrapping a list of Appointments. The
 * constructor only copies both values and checks neither.
 */
using API.Services.Responses;
using SeldeZo.Application.Services.Scheduling.Appointment.Common.ListAppointments.Models;
using MediatR;
using System.Collections.Generic;

namespace SeldeZo.Application.Services.Scheduling.Appointment.Query.ListAppointments
{
    public class ListAppointmentsQuery : IRequest<ServiceResponseWithSuccess<List<Appointments>>>
    {
        public ListAppointmentsQuery(int patientId, long insertUser)
        {
            PatientId = patientId;
            InsertUser = insertUser;
        }

        public int PatientId { get; set; }
        public long InsertUser { get; set; }
    }
}
